/*
 * Collects the part, quantity and, for a serialized part, the device serial for one consigned
 * delivery, then acknowledges the delivery at GSX. The caller fills the public properties before
 * showing the form, and Load copies them into the controls. The save handler validates the input,
 * opens a query proxy for the session and a repair proxy for the acknowledgement, and builds a
 * single-part request. The form closes with OK once the call returns without an exception.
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
    /// Receipt of a consigned delivery (deliveryNumber): the part received, its quantity and, for
    /// a serialized part, the device, acknowledged at GSX (AcknowledgementConsignedDelivery).
    /// </summary>
    public class ConsignmentIncreaseSaveForm : Form
    {
        private readonly Label lblDeliveryNumber = new Label { AutoSize = true };
        private readonly ComboBox cbPartNumber = new ComboBox { Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox txtQuantity = new TextBox { Width = 100 };
        private readonly TextBox txtDeviceId = new TextBox { Width = 200 };
        private readonly Button btnSave = new Button { Left = 115, Text = "收货确认" };
        private readonly Button btnClose = new Button { Left = 200, Text = "关闭", DialogResult = DialogResult.Cancel };

        /// <summary>
        /// These are read only in the Load handler, so they must be set before the form is shown;
        /// changes made after Load do not reach the controls.
        /// </summary>
        public string deliveryNumber { get; set; }
        public string serialized { get; set; }
        public string quantityDelivered { get; set; }
        public string PartNumberSelect { get; set; }
        public List<string> PartNumber { get; set; }

        public ConsignmentIncreaseSaveForm()
        {
            Text = "铺货收货确认";
            ClientSize = new System.Drawing.Size(340, 170);
            StartPosition = FormStartPosition.CenterParent;
            // FormLayout.Rows lays out the labelled rows from a top of 12, and its return value is
            // used as the top for both buttons.
            btnSave.Top = btnClose.Top = FormLayout.Rows(this, 12, "交货单号：", lblDeliveryNumber, "零件号：", cbPartNumber, "数量：", txtQuantity, "设备序列号：", txtDeviceId);
            Controls.AddRange(new Control[] { btnSave, btnClose });
            CancelButton = btnClose;
            Load += (s, e) =>
            {
                lblDeliveryNumber.Text = deliveryNumber;
                // A null PartNumber binds an empty list, so the drop-down has no items and
                // cbPartNumber.Text is empty when saved.
                cbPartNumber.DataSource = PartNumber ?? new List<string>();
                cbPartNumber.SelectedItem = PartNumberSelect;
                txtQuantity.Text = quantityDelivered;
                // The device field is enabled only when serialized equals bool.TrueString ("True")
                // exactly, so "true" or "1" leaves it disabled and not required.
                txtDeviceId.Enabled = serialized == bool.TrueString;
            };
            btnSave.Click += btnSave_Click;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int quantity;
            // TryParse plus the positive check rejects "abc", "0" and "-3"; "5" passes as 5.
            if (!int.TryParse(txtQuantity.Text.Trim(), out quantity) || quantity <= 0)
            {
                MessageBox.Show("请填写正确的数量！");
                return;
            }
            // Only an enabled device field is mandatory; when it is disabled its text is still
            // sent as device_id.
            if (txtDeviceId.Enabled && txtDeviceId.Text.Trim() == "")
            {
                MessageBox.Show("序列号管理的零件请输入设备序列号！");
                return;
            }
            var query = new GSXRestAPI_QueryServiceProxy();
            var repair = new GSXRestAPI_RepairServiceProxy();
            try
            {
                query.Open();
                repair.Open();
                var session = GSXRestAPISession.Get(query);
                var request = new GSXRestAPI_ConsignmentDeliveryAcknowledgeInfo
                {
                    deliveryNumber = deliveryNumber,
                    shipTo = session == null ? "" : session.ShipTo,
                    parts = new List<GSXRestAPI_Parts> { new GSXRestAPI_Parts { number = cbPartNumber.Text, quantity = quantity, device_id = txtDeviceId.Text.Trim() } }
                };
                var result = repair.AcknowledgementConsignedDelivery(session, request);
                repair.Close();
                query.Close();
                // A null result only changes the message; the form still closes with OK below.
                MessageBox.Show(result == null ? "GSX平台未返回结果！" : "收货确认已提交！");
            }
            catch (Exception ex)
            {
                // Both proxies are aborted on any exception, and the early return keeps the form
                // open.
                repair.Abort();
                query.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
