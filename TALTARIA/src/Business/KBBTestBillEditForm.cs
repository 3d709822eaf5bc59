/*
 * Edits one KBB test bill: it builds a new one when id is 0 and otherwise loads the stored bill. A
 * new bill takes its node, product and factory number from the intake order passed in
 * acceptPackInfo. The header fields and the detail grid are copied back into the shared pack by
 * GetPack before a save or an approval. Each service action runs through Call, which sets
 * DialogResult to OK on success and reloads the bill. Appeal, reply, deduction and photo upload
 * all require a saved bill, that is, a non-zero id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.Dialogs;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Utils;

namespace TALTARIA.Business
{
    /// <summary>
    /// One KBB test bill (id; 0 makes a new one from acceptPackInfo, the intake order chosen in
    /// FrmKBBTestBillImport): saved with CreateOrUpdate, tested with Approve, then the appeal,
    /// its reply, the factory's deduction and the photos (KBBTestBillUploadForm). Closes with OK
    /// after a change.
    /// </summary>
    public class KBBTestBillEditForm : Form
    {
        private readonly Label SerialNo = new Label { AutoSize = true };
        private readonly Label Progress = new Label { AutoSize = true };
        private readonly Label AcceptNodeNames = new Label { AutoSize = true };
        private readonly TextBox GNumber = new TextBox { Width = 250 };
        private readonly CheckBox TestResult = new CheckBox { Text = "检测通过" };
        private readonly TextBox Remark = new TextBox { Width = 250, Height = 40, Multiline = true };
        private readonly TextBox AppealText = new TextBox { Width = 250, Height = 40, Multiline = true };
        private readonly CheckBox AppealResult = new CheckBox { Text = "申诉成功" };
        private readonly TextBox GSXDeductionTotal = new TextBox { Width = 100 };
        private readonly DataGridView dgvDetail = new DataGridView { Left = 12, Width = 560, Height = 110, AllowUserToAddRows = false, AutoGenerateColumns = false };
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Left = 12, Width = 572, Height = 32 };
        /// <summary>
        /// Shared state between LoadBill, which replaces it, and GetPack, which writes the edited
        /// fields back into it before a save or approval.
        /// </summary>
        private KBBTestBillPackInfo pack;

        /// <summary>
        /// Set by the caller before showing, and reassigned with the id returned by CreateOrUpdate
        /// or Approve.
        /// </summary>
        public int id { get; set; }
        public AcceptPackInfo acceptPackInfo { get; set; }

        public KBBTestBillEditForm()
        {
            Text = "KBB检测单";
            ClientSize = new System.Drawing.Size(584, 500);
            StartPosition = FormStartPosition.CenterParent;
            dgvDetail.Top = FormLayout.Rows(this, 12, "单号：", SerialNo, "进度：", Progress, "维修机构：", AcceptNodeNames, "厂家单号：", GNumber,
                "检测结果：", TestResult, "备注：", Remark, "申诉原因/回复：", AppealText, "申诉结果：", AppealResult, "扣罚金额：", GSXDeductionTotal);
            string[] columns = { "ProductNames", "产品型号", "ProductCode", "产品编码", "FailtReason", "不合格原因", "Remark", "备注" };
            for (int i = 0; i < columns.Length; i += 2)
                dgvDetail.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = columns[i], Name = columns[i], HeaderText = columns[i + 1] });
            // The checkbox column binds each detail row's TestResult, which is separate from the
            // bill-level TestResult checkbox.
            dgvDetail.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "TestResult", Name = "TestResult", HeaderText = "检测结果" });
            // The button strip is placed 8 pixels below the grid, whose top comes from
            // FormLayout.Rows.
            buttons.Top = dgvDetail.Bottom + 8;
            Controls.AddRange(new Control[] { dgvDetail, buttons });
            AddButton("保存", btnSave_Click);
            AddButton("检测确认", btnApprove_Click);
            AddButton("申诉", btnAppeal_Click);
            AddButton("申诉回复", btnAppealReply_Click);
            AddButton("厂家扣罚", btnGSXDeduction_Click);
            AddButton("上传图片", btnUpload_Click);
            // The buttons appear in the order they are added, because the FlowLayoutPanel lays
            // them out left to right.
            AddButton("关闭", (s, e) => Close());
            Load += (s, e) => LoadBill();
        }

        private void AddButton(string text, EventHandler click)
        {
            var button = new Button { Text = text, Width = 75 };
            button.Click += click;
            buttons.Controls.Add(button);
        }

        private void LoadBill()
        {
            // A new bill is built locally, owned by the login employee's node, and nothing is
            // stored until Save.
            if (id == 0)
            {
                var employee = SessionProvider.CurrentSession().LoginEmployee;
                // With no intake order the new bill has no detail rows and an empty factory
                // number.
                AcceptInfo accept = acceptPackInfo == null ? null : acceptPackInfo.AcceptInfo;
                pack = new KBBTestBillPackInfo
                {
                    KBBTestBillInfo = new KBBTestBillInfo { NodeID = employee.NodeID, NodeNames = employee.NodeNames, Filler = employee.DisplayName, FilleTime = DateTime.Now },
                    KBBTestBillDtlInfoList = new List<KBBTestBillDtlInfo>()
                };
                if (accept != null)
                {
                    pack.KBBTestBillInfo.AcceptNodeID = accept.NodeID;
                    pack.KBBTestBillInfo.AcceptNodeNames = accept.NodeNames;
                    // The factory number is prefilled from the intake order's FactorySystemNo and
                    // can be edited before saving.
                    pack.KBBTestBillInfo.GNumber = accept.FactorySystemNo;
                    pack.KBBTestBillDtlInfoList = new List<KBBTestBillDtlInfo> { new KBBTestBillDtlInfo { ProductID = accept.ProductID, ProductNames = accept.ProductNames, ProductCode = accept.ProductCode } };
                }
            }
            else
            {
                var proxy = new KBBTestBillServiceProxy();
                try
                {
                    proxy.Open();
                    pack = proxy.GetKBBTestBillPackInfo(id);
                    proxy.Close();
                }
                catch (Exception ex)
                {
                    proxy.Abort();
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
            // A missing pack leaves the controls unfilled, and pack stays null.
            if (pack == null || pack.KBBTestBillInfo == null)
            {
                MessageBox.Show("检测单不存在！");
                return;
            }
            var bill = pack.KBBTestBillInfo;
            SerialNo.Text = bill.SerialNo;
            Progress.Text = bill.CurrentStateProgress;
            AcceptNodeNames.Text = bill.AcceptNodeNames;
            GNumber.Text = bill.GNumber;
            TestResult.Checked = bill.TestResult;
            Remark.Text = bill.Remark;
            // The appeal box shows the stored reason only when BeAppeal is set, and is otherwise
            // cleared.
            AppealText.Text = bill.BeAppeal ? bill.AppealReason : "";
            AppealResult.Checked = bill.AppealResult;
            GSXDeductionTotal.Text = bill.GSXDeductionTotal.ToString();
            // Binding a copied List<KBBTestBillDtlInfo> is what lets GetPack cast DataSource back
            // to that type.
            dgvDetail.DataSource = (pack.KBBTestBillDtlInfoList ?? new List<KBBTestBillDtlInfo>()).ToList();
        }

        private KBBTestBillPackInfo GetPack()
        {
            if (GNumber.Text.Trim() == "")
            {
                MessageBox.Show("请输入厂家单号！");
                return null;
            }
            // EndEdit commits a cell still being edited, so its value reaches the bound row before
            // the list is copied.
            dgvDetail.EndEdit();
            pack.KBBTestBillInfo.GNumber = GNumber.Text.Trim();
            pack.KBBTestBillInfo.TestResult = TestResult.Checked;
            pack.KBBTestBillInfo.Remark = Remark.Text.Trim();
            // The detail rows are copied from the grid's bound list, including any grid edits.
            pack.KBBTestBillDtlInfoList = ((List<KBBTestBillDtlInfo>)dgvDetail.DataSource).ToList();
            return pack;
        }

        /// <summary>
        /// Runs one call of the bill's service; true when it went through.
        /// </summary>
        private bool Call(Action<KBBTestBillServiceProxy> action, string done)
        {
            var proxy = new KBBTestBillServiceProxy();
            try
            {
                proxy.Open();
                // The lambda may assign id, as save and approve do, so LoadBill below reloads from
                // the service by the new id.
                action(proxy);
                proxy.Close();
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return false;
            }
            MessageBox.Show(done);
            // Setting DialogResult on a modal form ends ShowDialog once the click handler returns,
            // so any successful action closes the form with OK after the reload.
            DialogResult = DialogResult.OK;
            LoadBill();
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var dto = GetPack();
            // For a new bill, id goes from 0 to the key returned by CreateOrUpdate, and LoadBill
            // then fetches the stored bill, including its SerialNo.
            if (dto != null) Call(p => id = p.CreateOrUpdate(dto), "保存成功！");
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            var dto = GetPack();
            if (dto == null) return;
            // The tester name and time are stamped on the pack just before Approve, which also
            // returns the id used for the reload.
            dto.KBBTestBillInfo.TestOperator = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
            dto.KBBTestBillInfo.TestTime = DateTime.Now;
            Call(p => id = p.Approve(dto), "检测确认成功！");
        }

        private bool Saved()
        {
            // Guards the actions that address the bill by id; a new, unsaved bill has id 0.
            if (id == 0) MessageBox.Show("请先保存检测单！");
            return id != 0;
        }

        private void btnAppeal_Click(object sender, EventArgs e)
        {
            if (!Saved()) return;
            if (AppealText.Text.Trim() == "")
            {
                MessageBox.Show("请输入申诉原因！");
                return;
            }
            Call(p => p.Appeal(id, AppealText.Text.Trim()), "申诉已提交！");
        }

        private void btnAppealReply_Click(object sender, EventArgs e)
        {
            if (!Saved()) return;
            // The appeal text box also carries the reply text, and the checkbox gives the result.
            Call(p => p.AppealReply(id, SessionProvider.CurrentSession().LoginEmployee.DisplayName, AppealResult.Checked, AppealText.Text.Trim()), "申诉回复成功！");
        }

        private void btnGSXDeduction_Click(object sender, EventArgs e)
        {
            decimal total;
            if (!Saved()) return;
            // Any decimal parses, including 0 and negative amounts.
            if (!decimal.TryParse(GSXDeductionTotal.Text.Trim(), out total))
            {
                MessageBox.Show("请填写正确的扣罚金额！");
                return;
            }
            Call(p => p.GSXDeduction(id, total), "扣罚已录入！");
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            if (!Saved()) return;
            // The upload form receives the bill's id and the serial number shown in the label,
            // which is empty until the bill has been saved and reloaded.
            new KBBTestBillUploadForm { KBBTestBill_ID = id, KBBTestBill_SerialNo = SerialNo.Text }.ShowDialog();
        }
    }
}
