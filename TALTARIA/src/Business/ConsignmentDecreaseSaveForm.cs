/*
 * Dialog for recalling consigned stock. Its controls are built in code, and the caller must set
 * PartNumber, PartNumberSelect, orderId, SaveType and DataInfo before showing it, because the Load
 * handler reads them. Saving first checks the quantity and, for a shipment, the carrier fields.
 * GetParts then builds the part lines, and the request goes out through the repair proxy with a
 * session got through the query proxy. The dialog closes with OK only when the call returns
 * without an exception, even if the platform returned nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.IServices.DTO.GSXRestAPI;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Utils;

namespace TALTARIA.Business
{
    /// <summary>
    /// A recall of consigned stock (orderId), by SaveType: "确认提交" submits the parts sent back
    /// (SubmitConsignmentDecreaseOrder); "装箱提交" ships them with carrier and tracking number
    /// (ConsignmentDecreaseOrderShipment), the devices of a serialized part taken from DataInfo.
    /// </summary>
    public class ConsignmentDecreaseSaveForm : Form
    {
        private readonly Label lblOrderId = new Label { AutoSize = true };
        private readonly ComboBox cbPartNumber = new ComboBox { Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox txtQuantity = new TextBox { Width = 100, Text = "1" };
        private readonly TextBox txtCarrierCode = new TextBox { Width = 150 };
        private readonly TextBox txtTrackingNumber = new TextBox { Width = 200 };
        private readonly Button btnSave = new Button { Left = 115, Text = "提交" };
        private readonly Button btnClose = new Button { Left = 200, Text = "关闭", DialogResult = DialogResult.Cancel };

        public string PartNumberSelect { get; set; }
        public List<string> PartNumber { get; set; }
        public string orderId { get; set; }
        public string SaveType { get; set; }
        public List<List<DecreaseDataClass>> DataInfo { get; set; }

        public ConsignmentDecreaseSaveForm()
        {
            ClientSize = new System.Drawing.Size(340, 200);
            StartPosition = FormStartPosition.CenterParent;
            // The value Rows returns sets the Top of both buttons, so they sit at the same height.
            btnSave.Top = btnClose.Top = FormLayout.Rows(this, 12, "订单号：", lblOrderId, "零件号：", cbPartNumber, "数量：", txtQuantity, "承运商代码：", txtCarrierCode, "运单号：", txtTrackingNumber);
            Controls.AddRange(new Control[] { btnSave, btnClose });
            CancelButton = btnClose;
            // These properties are read once, at Load. Setting them after the form is shown has no
            // effect on it.
            Load += (s, e) =>
            {
                Text = "召回" + SaveType;
                btnSave.Text = SaveType;
                lblOrderId.Text = orderId;
                // A null PartNumber binds an empty list instead.
                cbPartNumber.DataSource = PartNumber ?? new List<string>();
                cbPartNumber.SelectedItem = PartNumberSelect;
                // Whether these fields are enabled is what btnSave_Click later uses to test for a
                // shipment.
                txtCarrierCode.Enabled = txtTrackingNumber.Enabled = SaveType == "装箱提交";
            };
            btnSave.Click += btnSave_Click;
        }

        /// <summary>
        /// The parts sent: for a shipment of a serialized part one line a device of DataInfo,
        /// otherwise the part with the quantity entered.
        /// </summary>
        private List<GSXRestAPI_Parts> GetParts(int quantity)
        {
            // DataInfo rows for part P that are serialized and have serials S1, S1 and S2 give the
            // devices [S1, S2]. That makes two lines of quantity 1, and the entered quantity is
            // ignored. With no such rows, or when this is not a shipment, one line with the
            // entered quantity is sent.
            var devices = SaveType == "装箱提交" && DataInfo != null
                ? DataInfo.SelectMany(g => g).Where(r => r.number == cbPartNumber.Text && r.serialized && !string.IsNullOrEmpty(r.serial)).Select(r => r.serial).Distinct().ToList()
                : new List<string>();
            if (devices.Count > 0)
                return devices.Select(d => new GSXRestAPI_Parts { number = cbPartNumber.Text, quantity = 1, device_id = d }).ToList();
            return new List<GSXRestAPI_Parts> { new GSXRestAPI_Parts { number = cbPartNumber.Text, quantity = quantity } };
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int quantity;
            // The quantity is checked even for a serialized shipment, where GetParts does not use
            // it.
            if (!int.TryParse(txtQuantity.Text.Trim(), out quantity) || quantity <= 0)
            {
                MessageBox.Show("请填写正确的数量！");
                return;
            }
            if (txtTrackingNumber.Enabled && (txtCarrierCode.Text.Trim() == "" || txtTrackingNumber.Text.Trim() == ""))
            {
                MessageBox.Show("请输入承运商代码和运单号！");
                return;
            }
            var query = new GSXRestAPI_QueryServiceProxy();
            var repair = new GSXRestAPI_RepairServiceProxy();
            try
            {
                query.Open();
                repair.Open();
                // The session comes from the query proxy. When it is null, shipTo is empty and the
                // null session is still passed to the repair call.
                var session = GSXRestAPISession.Get(query);
                string shipTo = session == null ? "" : session.ShipTo;
                object result;
                if (SaveType == "装箱提交")
                    result = repair.ConsignmentDecreaseOrderShipment(session, new GSXRestAPI_ConsignmentOrderShipmentInfo { orderId = orderId, shipTo = shipTo, carrierCode = txtCarrierCode.Text.Trim(), trackingNumber = txtTrackingNumber.Text.Trim(), parts = GetParts(quantity) });
                else
                    result = repair.SubmitConsignmentDecreaseOrder(session, new GSXRestAPI_ConsignmentOrderSubmitInfo { orderId = orderId, shipTo = shipTo, parts = GetParts(quantity) });
                repair.Close();
                query.Close();
                // A null result gets its own message but still reaches the OK below.
                MessageBox.Show(result == null ? "GSX平台未返回结果！" : SaveType + "成功！");
            }
            catch (Exception ex)
            {
                repair.Abort();
                query.Abort();
                MessageBox.Show(ex.Message);
                // Returning here leaves DialogResult unset, so the dialog stays open for another
                // try.
                return;
            }
            // Setting DialogResult closes the modal dialog and reports success to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
