/*
 * Shows one GSX escalation and lets the user add a note or send a requote to the customer. The
 * caller sets EscalationId and, for a stored record, id and _EscalationInfo before showing the
 * form. On Load the fee fields are prefilled, the requote button is enabled only for a stored id,
 * and the GSX details are fetched into a property grid. Notes go through the repair proxy using
 * the session obtained from a query proxy. The requote goes through the escalation service by the
 * stored id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALTARIA.IServices.DTO.GSXRestAPI;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Utils;

namespace TALTARIA.Business
{
    /// <summary>
    /// One GSX escalation (EscalationId; from the list's edit button also the stored record
    /// _EscalationInfo and its id): its details from GSX (EscalationDetailsLookup), a note added
    /// through UpdateEscalation, and the requote sent to the customer (SendRequoteToCustomer).
    /// </summary>
    public class GSXRestAPI_EscalationEditForm : Form
    {
        private readonly Label lblEscalationId = new Label { AutoSize = true };
        private readonly PropertyGrid pgDetails = new PropertyGrid { Width = 450, Height = 220, HelpVisible = false, ToolbarVisible = false };
        private readonly TextBox txtNote = new TextBox { Width = 450, Height = 40, Multiline = true };
        private readonly TextBox PartFee = new TextBox { Width = 100 };
        private readonly TextBox ServiceFee = new TextBox { Width = 100 };
        private readonly TextBox RequoteTotal = new TextBox { Width = 100 };
        private readonly Button btnUpdate = new Button { Left = 115, Width = 90, Text = "添加备注" };
        private readonly Button btnSendRequote = new Button { Left = 210, Width = 90, Text = "发送报价" };
        private readonly Button btnClose = new Button { Left = 305, Text = "关闭", DialogResult = DialogResult.Cancel };

        /// <summary>
        /// Used for the GSX calls: the details lookup and the note update.
        /// </summary>
        public string EscalationId { get; set; }
        /// <summary>
        /// The stored record's key; 0 means no stored record, which disables the requote button.
        /// </summary>
        public int id { get; set; }
        public GSXRestAPI_EscalationInfo _EscalationInfo { get; set; }

        public GSXRestAPI_EscalationEditForm()
        {
            Text = "升级详情";
            ClientSize = new System.Drawing.Size(590, 470);
            StartPosition = FormStartPosition.CenterParent;
            btnUpdate.Top = btnSendRequote.Top = btnClose.Top = FormLayout.Rows(this, 12, "升级标识：", lblEscalationId, "GSX详情：", pgDetails, "备注：", txtNote,
                "零件费：", PartFee, "服务费：", ServiceFee, "报价总金额：", RequoteTotal);
            Controls.AddRange(new Control[] { btnUpdate, btnSendRequote, btnClose });
            CancelButton = btnClose;
            // The caller's properties are read on Load, so they must be set before the form is
            // shown.
            Load += (s, e) => LoadDetails();
            btnUpdate.Click += btnUpdate_Click;
            btnSendRequote.Click += btnSendRequote_Click;
        }

        private void LoadDetails()
        {
            lblEscalationId.Text = EscalationId;
            // Without a stored record the three fee boxes stay empty and must be filled in before
            // a requote.
            if (_EscalationInfo != null)
            {
                PartFee.Text = _EscalationInfo.PartFee.ToString();
                ServiceFee.Text = _EscalationInfo.ServiceFee.ToString();
                RequoteTotal.Text = _EscalationInfo.RequoteTotal.ToString();
            }
            btnSendRequote.Enabled = id != 0;
            var proxy = new GSXRestAPI_QueryServiceProxy();
            try
            {
                proxy.Open();
                // The property grid displays whatever object the lookup returns, so its rows
                // follow that type's public properties.
                pgDetails.SelectedObject = proxy.EscalationDetailsLookup(GSXRestAPISession.Get(proxy), EscalationId);
                proxy.Close();
            }
            catch (Exception ex)
            {
                proxy.Abort();
                // On a lookup failure the form still opens, with the fees filled in but an empty
                // grid.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (txtNote.Text.Trim() == "")
            {
                MessageBox.Show("请输入备注内容！");
                return;
            }
            // Each click sends exactly one trimmed note and an empty attachment list.
            var request = new GSXRestAPI_EscalationUpdateRequestInfo { escalationId = EscalationId, notes = new List<string> { txtNote.Text.Trim() }, attachments = new List<string>() };
            var query = new GSXRestAPI_QueryServiceProxy();
            var repair = new GSXRestAPI_RepairServiceProxy();
            try
            {
                query.Open();
                repair.Open();
                // The session comes from the query proxy while the update goes through the repair
                // proxy, and the text returned by UpdateEscalation is shown as the message body.
                MessageBox.Show(repair.UpdateEscalation(GSXRestAPISession.Get(query), request), "操作成功");
                repair.Close();
                query.Close();
            }
            catch (Exception ex)
            {
                repair.Abort();
                query.Abort();
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSendRequote_Click(object sender, EventArgs e)
        {
            decimal partFee, serviceFee, total;
            // All three amounts must parse as decimals; the total is sent as entered, not computed
            // from the two fees.
            if (!decimal.TryParse(PartFee.Text.Trim(), out partFee) || !decimal.TryParse(ServiceFee.Text.Trim(), out serviceFee) || !decimal.TryParse(RequoteTotal.Text.Trim(), out total))
            {
                MessageBox.Show("请填写正确的报价金额！");
                return;
            }
            var proxy = new GSXRestAPI_EscalationServiceProxy();
            try
            {
                proxy.Open();
                // The requote is addressed by the stored id, not by EscalationId.
                proxy.SendRequoteToCustomer(id, partFee, serviceFee, total);
                proxy.Close();
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            MessageBox.Show("报价已发送给客户！");
        }
    }
}
