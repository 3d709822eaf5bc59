/*
 * Loads one service insurance card with the intake orders that used it, lets its customer and
 * device fields be edited, and saves or terminates it on the server. LoadCard fills the fields and
 * grid on Load and keeps the card in a field; GetCard copies the edited boxes back onto that same
 * object, and both Save and Terminate send it through Call. Call does nothing while no card was
 * loaded, and after a successful call it shows a message and sets DialogResult to OK. id must be
 * set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Utils;

namespace TALTARIA.Business
{
    /// <summary>
    /// One service insurance card (id) with the intake orders that used it: its customer and
    /// device data saved with UpdateServiceInsureCard, the card ended with CancelServiceInsureCard
    /// and a reason. Closes with OK after a change.
    /// </summary>
    public class ServiceInsureCardEditForm : Form
    {
        private readonly Label InsureCardNo = new Label { AutoSize = true };
        private readonly Label InsureCardState = new Label { AutoSize = true };
        private readonly Label ServiceDate = new Label { AutoSize = true };
        private readonly TextBox Customer = new TextBox { Width = 200 };
        private readonly TextBox MobileNo = new TextBox { Width = 200 };
        private readonly TextBox SN = new TextBox { Width = 200 };
        private readonly TextBox IMEI = new TextBox { Width = 200 };
        private readonly TextBox Note = new TextBox { Width = 300, Height = 40, Multiline = true };
        private readonly TextBox TerminateReason = new TextBox { Width = 300 };
        private readonly DataGridView dgvAccept = new DataGridView { Left = 12, Width = 560, Height = 110, AllowUserToAddRows = false, ReadOnly = true, AutoGenerateColumns = false };
        private readonly Button btnSave = new Button { Left = 12, Text = "保存" };
        private readonly Button btnCancelCard = new Button { Left = 95, Text = "终止" };
        private readonly Button btnClose = new Button { Left = 178, Text = "关闭", DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Null until LoadCard succeeds; Call checks it, so a failed or empty load turns Save and
        /// Terminate into no-ops.
        /// </summary>
        private ServiceInsureCardInfo card;

        public int id { get; set; }

        public ServiceInsureCardEditForm()
        {
            Text = "服务保卡";
            ClientSize = new System.Drawing.Size(584, 470);
            StartPosition = FormStartPosition.CenterParent;
            dgvAccept.Top = FormLayout.Rows(this, 12, "保卡号：", InsureCardNo, "状态：", InsureCardState, "服务期：", ServiceDate, "客户：", Customer,
                "手机号：", MobileNo, "SN：", SN, "IMEI：", IMEI, "备注：", Note, "终止原因：", TerminateReason);
            // Property and header pairs: ten entries, so five columns.
            string[] columns = { "AcceptSerialNo", "受理单号", "AcceptNodeNames", "受理机构", "AcceptProgress", "进度", "AcceptAcceptTime", "受理时间", "AcceptProductNames", "产品型号" };
            for (int i = 0; i < columns.Length; i += 2)
                dgvAccept.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = columns[i], HeaderText = columns[i + 1] });
            // Placed after Rows has set the grid's top, so the buttons sit ten pixels below the
            // grid.
            btnSave.Top = btnCancelCard.Top = btnClose.Top = dgvAccept.Bottom + 10;
            Controls.AddRange(new Control[] { dgvAccept, btnSave, btnCancelCard, btnClose });
            CancelButton = btnClose;
            Load += (s, e) => LoadCard();
            btnSave.Click += (s, e) => Call(p => p.UpdateServiceInsureCard(GetCard()), "保存成功！");
            btnCancelCard.Click += btnCancelCard_Click;
        }

        private void LoadCard()
        {
            ServiceInsureCardPackInfo pack = null;
            var proxy = new ServiceInsureCardServiceProxy();
            try
            {
                proxy.Open();
                pack = proxy.GetServiceInsureCardPackInfo(id);
                proxy.Close();
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            // A missing pack or card leaves card null and the boxes empty.
            if (pack == null || pack.ServiceInsureCardInfo == null)
            {
                MessageBox.Show("服务保卡不存在！");
                return;
            }
            card = pack.ServiceInsureCardInfo;
            InsureCardNo.Text = card.InsureCardNo + "（" + card.InsureCardType + "）";
            InsureCardState.Text = card.InsureCardState;
            // Both dates are shown as yyyy-MM-dd, joined by the range word.
            ServiceDate.Text = card.ServiceStartDate.ToString("yyyy-MM-dd") + " 至 " + card.ServiceEndDate.ToString("yyyy-MM-dd");
            Customer.Text = card.Customer;
            MobileNo.Text = card.MobileNo;
            SN.Text = card.SN;
            IMEI.Text = card.IMEI;
            Note.Text = card.Note;
            TerminateReason.Text = card.TerminateReason;
            // A null detail list becomes empty so the grid still binds.
            dgvAccept.DataSource = (pack.ServiceInsureCardDetailInfos ?? new List<ServiceInsureCardDetailInfo>()).ToList();
        }

        private ServiceInsureCardInfo GetCard()
        {
            card.Customer = Customer.Text.Trim();
            card.MobileNo = MobileNo.Text.Trim();
            card.SN = SN.Text.Trim();
            card.IMEI = IMEI.Text.Trim();
            card.Note = Note.Text.Trim();
            // Updater and UpdateTime are stamped on each save and terminate; TerminateReason is
            // not copied here, so Save alone leaves it as loaded.
            card.Updater = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
            card.UpdateTime = DateTime.Now;
            return card;
        }

        private void btnCancelCard_Click(object sender, EventArgs e)
        {
            // A reason is required before terminating, and this check comes before the
            // confirmation box.
            if (TerminateReason.Text.Trim() == "")
            {
                MessageBox.Show("请输入终止原因！");
                return;
            }
            if (MessageBox.Show("确实要终止该服务保卡吗?", "终止确认", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            var dto = GetCard();
            dto.TerminateReason = TerminateReason.Text.Trim();
            // Terminater reuses the display name GetCard just put in Updater.
            dto.Terminater = dto.Updater;
            dto.TerminateTime = DateTime.Now;
            Call(p => p.CancelServiceInsureCard(dto), "服务保卡已终止！");
        }

        /// <summary>
        /// done is shown only after a successful call; on failure the proxy is aborted, the error
        /// shown and the dialog stays open.
        /// </summary>
        private void Call(Action<ServiceInsureCardServiceProxy> action, string done)
        {
            if (card == null) return;
            var proxy = new ServiceInsureCardServiceProxy();
            try
            {
                proxy.Open();
                action(proxy);
                proxy.Close();
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            MessageBox.Show(done);
            // Setting DialogResult on a form shown with ShowDialog closes it, so the caller can
            // reload when the result is OK.
            DialogResult = DialogResult.OK;
        }
    }
}
