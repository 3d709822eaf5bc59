/*
 * Edits the settlement of one document, found by _RelationNo and the employee's node.
 * LoadStatement reads it on Load, or starts a new one for that number when the read fails or
 * returns nothing, and fills the boxes from it. Save parses the five amounts, copies them with the
 * pay mode and bill number onto the same object, and creates it when its ID is 0 or updates it
 * otherwise, closing the form with OK on success.
 */
using System;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Utils;

namespace TALTARIA.Business
{
    /// <summary>
    /// The settlement of a document (_RelationNo, the number of the intake order or advance
    /// receipt it belongs to): read through StatementService.GetStatementByRelationNo, a new one
    /// when there is none, saved with CreateStatement or UpdateStatement.
    /// </summary>
    public class StatementEditForm : Form
    {
        private readonly Label SerialNo = new Label { AutoSize = true };
        private readonly Label Progress = new Label { AutoSize = true };
        private readonly ComboBox PayMode = new ComboBox { Width = 150, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox ReceivablePrice = new TextBox { Width = 150 };
        private readonly TextBox FinalPrice = new TextBox { Width = 150 };
        private readonly TextBox Cash = new TextBox { Width = 150 };
        private readonly TextBox Card = new TextBox { Width = 150 };
        private readonly TextBox Transfer = new TextBox { Width = 150 };
        private readonly TextBox BillNo = new TextBox { Width = 150 };
        private readonly Button btnSave = new Button { Text = "保存" };
        private readonly Button btnClose = new Button { Text = "关闭", DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Set by LoadStatement and edited in place by btnSave_Click; the same object decides
        /// create versus update.
        /// </summary>
        private StatementInfo statement;

        public string _RelationNo { get; set; }

        public StatementEditForm()
        {
            Text = "结算单";
            ClientSize = new System.Drawing.Size(300, 330);
            StartPosition = FormStartPosition.CenterParent;
            PayMode.Items.AddRange(new object[] { "现金", "刷卡", "转账", "快捷支付" });
            // The value Rows returns is the top at which the two buttons are placed, below the
            // last row.
            int top = FormLayout.Rows(this, 12, "结算单号：", SerialNo, "状态：", Progress, "付款方式：", PayMode, "应收金额：", ReceivablePrice,
                "实收金额：", FinalPrice, "现金：", Cash, "刷卡：", Card, "转账：", Transfer, "票据号：", BillNo);
            btnSave.Location = new System.Drawing.Point(110, top);
            btnClose.Location = new System.Drawing.Point(190, top);
            Controls.AddRange(new Control[] { btnSave, btnClose });
            CancelButton = btnClose;
            Load += (s, e) => LoadStatement();
            btnSave.Click += btnSave_Click;
        }

        private void LoadStatement()
        {
            var proxy = new StatementServiceProxy();
            try
            {
                proxy.Open();
                statement = proxy.GetStatementByRelationNo(_RelationNo, SessionProvider.CurrentSession().LoginEmployee.NodeID);
                proxy.Close();
            }
            catch (Exception ex)
            {
                // A failed read is reported but not fatal: the code below starts a new statement
                // instead.
                proxy.Abort();
                MessageBox.Show(ex.Message);
            }
            // A null answer likewise gives a new statement carrying only the relation number.
            if (statement == null)
                statement = new StatementInfo { RelationNo = _RelationNo };
            // A statement not yet kept (the server may answer one with its document's receivable)
            // is made by the logged-in employee, at its document's node or else the employee's, when saved.
            if (statement.ID == 0)
            {
                var employee = SessionProvider.CurrentSession().LoginEmployee;
                if (statement.NodeID == 0)
                {
                    statement.NodeID = employee.NodeID;
                    statement.NodeNames = employee.NodeNames;
                }
                statement.Filler = employee.DisplayName;
            }
            Text = "结算单：" + _RelationNo;
            SerialNo.Text = statement.SerialNo;
            Progress.Text = statement.Progress;
            PayMode.Text = statement.PayMode;
            // Each amount is written back as text and must parse again on save.
            ReceivablePrice.Text = statement.ReceivablePrice.ToString();
            FinalPrice.Text = statement.FinalPrice.ToString();
            Cash.Text = statement.Cash.ToString();
            Card.Text = statement.Card.ToString();
            Transfer.Text = statement.Transfer.ToString();
            BillNo.Text = statement.BillNo;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal receivable, final, cash, card, transfer;
            // All five amounts must parse as decimals in the current culture; an empty box fails,
            // so a zero amount has to be typed as 0. Nothing is copied onto the statement until
            // every one parses.
            if (!decimal.TryParse(ReceivablePrice.Text.Trim(), out receivable) || !decimal.TryParse(FinalPrice.Text.Trim(), out final)
                || !decimal.TryParse(Cash.Text.Trim(), out cash) || !decimal.TryParse(Card.Text.Trim(), out card) || !decimal.TryParse(Transfer.Text.Trim(), out transfer))
            {
                MessageBox.Show("请填写正确的金额！");
                return;
            }
            statement.PayMode = PayMode.Text.Trim();
            statement.ReceivablePrice = receivable;
            statement.FinalPrice = final;
            statement.Cash = cash;
            statement.Card = card;
            statement.Transfer = transfer;
            statement.BillNo = BillNo.Text.Trim();
            var proxy = new StatementServiceProxy();
            try
            {
                proxy.Open();
                // ID 0 marks a statement not yet stored; only then is FillTime stamped and
                // CreateStatement used.
                if (statement.ID == 0)
                {
                    statement.FillTime = DateTime.Now;
                    proxy.CreateStatement(statement);
                }
                else
                    proxy.UpdateStatement(statement);
                proxy.Close();
            }
            catch (Exception ex)
            {
                // On failure the statement keeps the copied values, so a second save sends them
                // again.
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            MessageBox.Show("保存成功！");
            // Setting DialogResult closes a dialog shown with ShowDialog and tells the caller the
            // save succeeded.
            DialogResult = DialogResult.OK;
        }
    }
}
