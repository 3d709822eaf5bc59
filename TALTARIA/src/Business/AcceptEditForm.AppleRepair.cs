/*
 * Runs the remote repair-service actions of the acceptance form. Each button handler checks form
 * fields, opens an AppleAspGSXServiceProxy and reuses the session cached in
 * Context.SessionProvider.CurrentSession()._AppleAspSesson, asking GetSession for one only when
 * none is cached. It then makes the remote call and closes the proxy. On failure the proxy is
 * aborted, and when the error text contains the expired-session marker the cached session is
 * cleared, so the next handler in this file requests a fresh one. Part strings come from the
 * RepairPartDetails grid, and the province and symptom combo boxes feed their selections into
 * dependent controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using System.CodeDom.Compiler;
using BSE.Windows.Forms;

using TALTARIA.Common;
using TALTARIA.Utils;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using Context = TALTARIA.Common.Context;

namespace TALTARIA.Business {
    public partial class AcceptEditForm : Form {

        /// <summary>
        /// Creates the remote repair for this acceptance record from the factory number, then reads
        /// the repair pack info through a second proxy and fills the GSX tab with it. The two
        /// proxies are used one after the other, and on any failure both are aborted.
        /// </summary>
        private void btnCreateAppleRepair_Click(object sender, EventArgs e) {
            // Trim means a value made only of spaces is rejected as well.
            if (string.IsNullOrEmpty(FactorySystemNo.Text.Trim())) {
                System.Windows.Forms.MessageBox.Show("请在取机页面录入正确的厂家单号，进行获取GSX信息");
                return;
            }
            TALTARIA.ServiceProxy.Business.AppleAspGSXServiceProxy asTran = new TALTARIA.ServiceProxy.Business.AppleAspGSXServiceProxy();
            TALTARIA.ServiceProxy.Business.AcceptQueryServiceProxy client = new TALTARIA.ServiceProxy.Business.AcceptQueryServiceProxy();
            try {
                asTran.Open();
                // The cached session is shared by every handler here and is replaced only after an
                // expired-session error has set it to null.
                if (Context.SessionProvider.CurrentSession()._AppleAspSesson == null) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = asTran.GetSession(MacAddress, Context.SessionProvider.CurrentSession().LoginEmployee.ID);
                }
                // The factory number is sent trimmed, with the acceptance id and the employee id.
                asTran.CreateAppleRepair(Context.SessionProvider.CurrentSession()._AppleAspSesson, Context.SessionProvider.CurrentSession().LoginEmployee.ID, id, FactorySystemNo.Text.Trim());
                // asTran is closed before client is opened, so only one channel is open at a time
                // on the success path.
                asTran.Close();

                client.Open();
                // Reads by the same acceptance id that was passed to CreateAppleRepair.
                var gsxInfo = client.GetAppleRepairPackInfo(id);
                client.Close();

                InitTabPageGSX(gsxInfo);
                // The button is hidden after success, so it cannot be clicked again on this form.
                btnCreateAppleRepair.Visible = false;
                System.Windows.Forms.MessageBox.Show("获取GSX信息成功，请到GSX维修信息页面查看GSX挂单信息！");
            }
            catch (CommunicationException ce) {
                // Only this message text marks the cached session as stale; other communication
                // errors keep it.
                if (ce.Message.Contains("授权会话已经失效")) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                asTran.Abort();
                client.Abort();
                System.Windows.Forms.MessageBox.Show(ce.Message);
            }
            catch (TimeoutException te) {
                asTran.Abort();
                client.Abort();
                System.Windows.Forms.MessageBox.Show(te.Message);
            }
            catch (Exception ex) {
                if (ex.Message.Contains("授权会话已经失效")) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                asTran.Abort();
                client.Abort();
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Sends a new serial number for a carry-in repair. After success the serial box becomes
        /// read-only, and the first guard then makes later clicks return at once, so a serial is
        /// sent once unless something else makes the box editable again.
        /// </summary>
        private void btn_UpdateKGBSerialNu_Click(object sender, EventArgs e) {
            if (tb_newSerialNumber.ReadOnly)
                return;
            if (string.IsNullOrEmpty(tb_repairConfirmationNumber.Text.Trim())) {
                System.Windows.Forms.MessageBox.Show("维修号为空！");
                return;
            }
            if (string.IsNullOrEmpty(tb_newSerialNumber.Text.Trim())) {
                System.Windows.Forms.MessageBox.Show("请输入要更新的新序列号");
                return;
            }
            // The button stays disabled during the call to block repeated clicks, and every exit
            // path below enables it again.
            btn_UpdateKGBSerialNu.Enabled = false;
            TALTARIA.ServiceProxy.Business.AppleAspGSXServiceProxy client = new TALTARIA.ServiceProxy.Business.AppleAspGSXServiceProxy();
            try {
                client.Open();
                if (Context.SessionProvider.CurrentSession()._AppleAspSesson == null) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = client.GetSession(MacAddress, Context.SessionProvider.CurrentSession().LoginEmployee.ID);
                }
                // The confirmation number is sent with a G prefix, for example 12345 becomes
                // G12345.
                client.UpdateKGBSerialNumber(Context.SessionProvider.CurrentSession()._AppleAspSesson, Context.SessionProvider.CurrentSession().LoginEmployee.ID, "G" + tb_repairConfirmationNumber.Text.Trim(), tb_newSerialNumber.Text.Trim());
                client.Close();
                // Locking the box is what makes the ReadOnly guard at the top reject later clicks.
                tb_newSerialNumber.ReadOnly = true;
                btn_UpdateKGBSerialNu.Enabled = true;
                System.Windows.Forms.MessageBox.Show("CarryIn更新序列号成功");
            }
            catch (CommunicationException ce) {
                if (ce.Message.Contains("授权会话已经失效")) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                client.Abort();
                System.Windows.Forms.MessageBox.Show(ce.Message, "CarryIn更新序列号失败");
                btn_UpdateKGBSerialNu.Enabled = true;
            }
            catch (TimeoutException te) {
                client.Abort();
                System.Windows.Forms.MessageBox.Show(te.Message, "CarryIn更新序列号失败");
                btn_UpdateKGBSerialNu.Enabled = true;
            }
            catch (Exception ex) {
                if (ex.Message.Contains("授权会话已经失效")) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                client.Abort();
                System.Windows.Forms.MessageBox.Show(ex.Message, "CarryIn更新序列号失败");
                btn_UpdateKGBSerialNu.Enabled = true;
            }
        }

        /// <summary>
        /// Builds the part string for the module row whose return code is KBB: partNumber2, an
        /// ampersand, then consignmentFlag2, or N when that cell is null. Both matches ignore case.
        /// With several matching rows the last one wins, and with none the result is an empty
        /// string. For example, part ABC with no flag gives ABC&amp;N, and with flag Y gives
        /// ABC&amp;Y.
        /// </summary>
        private string getNewPartNumber() {
            string part2 = "";
            foreach (DataGridViewRow dRow in RepairPartDetails.Rows) {
                if (dRow.Cells["partType"].Value != null && dRow.Cells["returnCode"].Value != null && dRow.Cells["partType"].Value.ToString().ToLower().Equals("module") && dRow.Cells["returnCode"].Value.ToString().ToLower().Equals("kbb")) {
                    if (dRow.Cells["consignmentFlag2"].Value != null) {
                        // Whatever value the flag cell holds is turned into text and placed after
                        // the ampersand.
                        part2 = dRow.Cells["partNumber2"].Value.ToString() + "&" + dRow.Cells["consignmentFlag2"].Value.ToString();
                    }
                    else {
                        part2 = dRow.Cells["partNumber2"].Value.ToString() + "&N";
                    }
                }
            }
            return part2;
        }

        /// <summary>
        /// Sends the new serial number and the module part string for a mail-in repair. Unlike the
        /// carry-in handler, it leaves the serial box editable after success.
        /// </summary>
        private void button5_Click(object sender, EventArgs e) {
            if (tb_newSerialNumber.ReadOnly)
                return;
            if (string.IsNullOrEmpty(tb_repairConfirmationNumber.Text.Trim())) {
                System.Windows.Forms.MessageBox.Show("维修号为空！");
                return;
            }
            if (string.IsNullOrEmpty(tb_newSerialNumber.Text.Trim())) {
                System.Windows.Forms.MessageBox.Show("请输入要更新的新序列号");
                return;
            }
            // Disabled during the call; each exit path below enables it again.
            button5.Enabled = false;
            TALTARIA.ServiceProxy.Business.AppleAspGSXServiceProxy client = new TALTARIA.ServiceProxy.Business.AppleAspGSXServiceProxy();
            try {
                string part2 = "";
                string ser2 = "";
                // After the first guard the box is editable at this point, so ser2 and part2 are
                // always filled from the form here.
                if (!tb_newSerialNumber.ReadOnly) {
                    ser2 = tb_newSerialNumber.Text.Trim();
                    part2 = getNewPartNumber ();
                }
                client.Open();
                if (Context.SessionProvider.CurrentSession()._AppleAspSesson == null) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = client.GetSession(MacAddress, Context.SessionProvider.CurrentSession().LoginEmployee.ID);
                }
                // The part string is passed before the serial, in the format built by
                // getNewPartNumber.
                client.UpdateMailInSerialNumber(Context.SessionProvider.CurrentSession()._AppleAspSesson, Context.SessionProvider.CurrentSession().LoginEmployee.ID, "G" + tb_repairConfirmationNumber.Text.Trim(), part2, ser2);
                client.Close();
                button5.Enabled = true;
                System.Windows.Forms.MessageBox.Show("MailIn更新序列号完成");
            }
            catch (CommunicationException ce) {
                if (ce.Message.Contains("授权会话已经失效")) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                client.Abort();
                System.Windows.Forms.MessageBox.Show(ce.Message, "MailIn更新序列号失败");
                button5.Enabled = true;
            }
            catch (TimeoutException te) {
                client.Abort();
                System.Windows.Forms.MessageBox.Show(te.Message, "MailIn更新序列号失败");
                button5.Enabled = true;
            }
            catch (Exception ex) {
                if (ex.Message.Contains("授权会话已经失效")) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                client.Abort();
                System.Windows.Forms.MessageBox.Show(ex.Message, "MailIn更新序列号记失败");
                button5.Enabled = true;
            }
        }

        /// <summary>
        /// Marks the repair through MarkRepairGetNow_MailIn or MarkRepairGetNow_CarryIn, chosen
        /// from the text of the strategy combo. Unlike the serial handlers, it also runs when the
        /// serial box is read-only.
        /// </summary>
        private void btn_MarkGetNow_Click(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(tb_repairConfirmationNumber.Text.Trim())) {
                System.Windows.Forms.MessageBox.Show("维修号为空！");
                return;
            }
            if (string.IsNullOrEmpty(cbRepairStrategy2.Text.Trim())) {
                System.Windows.Forms.MessageBox.Show("请选择创建此单的维修策列");
                return;
            }
            btn_MarkGetNow.Enabled = false;
            TALTARIA.ServiceProxy.Business.AppleAspGSXServiceProxy client = new TALTARIA.ServiceProxy.Business.AppleAspGSXServiceProxy();
            try {
                string part2 = "";
                string ser2 = "";
                // When the box is read-only, both the part and the serial are sent as empty
                // strings.
                if (!tb_newSerialNumber.ReadOnly) {
                    ser2 = tb_newSerialNumber.Text.Trim();
                    part2 = getNewPartNumber();
                }
                client.Open();
                if (Context.SessionProvider.CurrentSession()._AppleAspSesson == null) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = client.GetSession(MacAddress, Context.SessionProvider.CurrentSession().LoginEmployee.ID);
                }
                // The strategy is matched by substring, case-insensitively. If the text contains
                // neither "MAIL-IN" nor "CARRY-IN", no call is made and a failure message is
                // shown instead.
                if (cbRepairStrategy2.Text.Trim().ToUpper().Contains("MAIL-IN")) {
                    // The notes text is sent trimmed, after the part and the serial.
                    client.MarkRepairGetNow_MailIn(Context.SessionProvider.CurrentSession()._AppleAspSesson, Context.SessionProvider.CurrentSession().LoginEmployee.ID, "G" + tb_repairConfirmationNumber.Text.Trim(), part2, ser2, tb_Notes.Text.Trim());
                    client.Close();
                }
                else if (cbRepairStrategy2.Text.Trim().ToUpper().Contains("CARRY-IN")) {
                    client.MarkRepairGetNow_CarryIn(Context.SessionProvider.CurrentSession()._AppleAspSesson, Context.SessionProvider.CurrentSession().LoginEmployee.ID, "G" + tb_repairConfirmationNumber.Text.Trim(), part2, ser2, tb_Notes.Text.Trim());
                    client.Close();
                }
                else {
                    // The proxy is closed here and the button enabled again because the early
                    // return skips the shared success lines below.
                    client.Close();
                    btn_MarkGetNow.Enabled = true;
                    System.Windows.Forms.MessageBox.Show(cbRepairStrategy2.Text.Trim(), "随时可取标记失败");
                    return;
                }
                btn_MarkGetNow.Enabled = true;
                System.Windows.Forms.MessageBox.Show("随时可取标记完成");
            }
            catch (CommunicationException ce) {
                if (ce.Message.Contains("授权会话已经失效")) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                client.Abort();
                System.Windows.Forms.MessageBox.Show(ce.Message, "随时可取标记失败");
                btn_MarkGetNow.Enabled = true;
            }
            catch (TimeoutException te) {
                client.Abort();
                System.Windows.Forms.MessageBox.Show(te.Message, "随时可取标记失败");
                btn_MarkGetNow.Enabled = true;
            }
            catch (Exception ex) {
                if (ex.Message.Contains("授权会话已经失效")) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                client.Abort();
                System.Windows.Forms.MessageBox.Show(ex.Message, "随时可取标记失败");
                btn_MarkGetNow.Enabled = true;
            }
        }

        /// <summary>
        /// Marks the repair complete, sending only the prefixed confirmation number. The OK/Cancel
        /// prompt asks the user to confirm that the new serial was already updated. Choosing Cancel
        /// makes no call and leaves the button enabled.
        /// </summary>
        private void btn_MarkComplete_Click(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(tb_repairConfirmationNumber.Text.Trim())) {
                System.Windows.Forms.MessageBox.Show("维修号为空！");
                return;
            }
            if (System.Windows.Forms.MessageBox.Show("请确认是否已填写新序列号并已点击更新序列号按钮，确认请选“确定”，返回检查请选择“取消”!", "标记完成确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
                return;
            }
            
            btn_MarkComplete.Enabled = false;
            TALTARIA.ServiceProxy.Business.AppleAspGSXServiceProxy client = new TALTARIA.ServiceProxy.Business.AppleAspGSXServiceProxy();
            try {
                client.Open();
                if (Context.SessionProvider.CurrentSession()._AppleAspSesson == null) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = client.GetSession(MacAddress, Context.SessionProvider.CurrentSession().LoginEmployee.ID);
                }
                client.MarkRepairComplete(Context.SessionProvider.CurrentSession()._AppleAspSesson, Context.SessionProvider.CurrentSession().LoginEmployee.ID, "G" + tb_repairConfirmationNumber.Text.Trim());
                client.Close();
                btn_MarkComplete.Enabled = true;
                System.Windows.Forms.MessageBox.Show("维修标记完成");
            }
            catch (CommunicationException ce) {
                if (ce.Message.Contains("授权会话已经失效")) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                client.Abort();
                System.Windows.Forms.MessageBox.Show(ce.Message, "维修标记失败");
                btn_MarkComplete.Enabled = true;
            }
            catch (TimeoutException te) {
                client.Abort();
                System.Windows.Forms.MessageBox.Show(te.Message, "维修标记失败");
                btn_MarkComplete.Enabled = true;
            }
            catch (Exception ex) {
                if (ex.Message.Contains("授权会话已经失效")) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                client.Abort();
                System.Windows.Forms.MessageBox.Show(ex.Message, "维修标记失败");
                btn_MarkComplete.Enabled = true;
            }
        }
        /// <summary>
        /// Opens the file viewer as a modal dialog with the serial, press number and acceptance
        /// node id; nothing is read back after it closes.
        /// </summary>
        private void BtnFilePreview_Click(object sender, EventArgs e) {
            Dialogs.AcceptFileDownLoadView fileView = new Dialogs.AcceptFileDownLoadView();
            fileView.SerialNo = SerialNo.Text;
            fileView.PressNo = PressNo.Text;
            fileView.AcceptNodeID = _acceptNodeID;
            fileView.ShowDialog();
        }
        /// <summary>
        /// Returns partNumber2 of the last row whose partType is exactly Module. Unlike
        /// getNewPartNumber, this match is case-sensitive and ignores the return code and
        /// consignment flag. With no match the result is an empty string.
        /// </summary>
        private string GetPartNumber() {
            string part1 = "";
           
            foreach (DataGridViewRow dRow in RepairPartDetails.Rows) {
                if (Convert.ToString(dRow.Cells["partType"].Value) == "Module" && dRow.Cells["partType"].Value!=null)
                    part1 = Convert.ToString(dRow.Cells["partNumber2"].Value);
            }

            return part1;
        }
        /// <summary>
        /// 上传及更新零件序列号
        /// </summary>
        private void btnUpdatePartSerialNo_Click(object sender, EventArgs e) {
            // The dialog gets the G-prefixed confirmation number without trimming, the module part
            // from GetPartNumber and this form's MacAddress.
            Dialogs.FrmUpdatePartSerialNumber frm = new Dialogs.FrmUpdatePartSerialNumber();
            frm.repairConfirmationNumber = "G" + tb_repairConfirmationNumber.Text;
            frm.partNumber = GetPartNumber();
            frm.MacAddress = this.MacAddress;
            frm.ShowDialog();
        }

        /// <summary>
        /// Cancels the use of consignment stock for the repair. Like the get-now handler, it sends
        /// the part string and the serial only when the serial box is editable, and empty strings
        /// otherwise.
        /// </summary>
        private void CancelConsignmentBtn_Click(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(tb_repairConfirmationNumber.Text.Trim())) {
                System.Windows.Forms.MessageBox.Show("维修号为空！");
                return;
            }
            // Disabled during the call; each exit path below enables it again.
            CancelConsignmentBtn.Enabled = false;
            TALTARIA.ServiceProxy.Business.AppleAspGSXServiceProxy client = new TALTARIA.ServiceProxy.Business.AppleAspGSXServiceProxy();
            try {
                string partNum = "";
                string sn = "";
                if (!tb_newSerialNumber.ReadOnly) {
                    sn = tb_newSerialNumber.Text.Trim();
                    partNum = getNewPartNumber();
                }
                client.Open();
                if (Context.SessionProvider.CurrentSession()._AppleAspSesson == null) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = client.GetSession(MacAddress, Context.SessionProvider.CurrentSession().LoginEmployee.ID);
                }
                // The arguments follow the same order as the mail-in serial update: session,
                // employee, prefixed number, part string, serial.
                client.CancelConsignment(Context.SessionProvider.CurrentSession()._AppleAspSesson, Context.SessionProvider.CurrentSession().LoginEmployee.ID, "G" + tb_repairConfirmationNumber.Text.Trim(), partNum, sn);
                client.Close();
                CancelConsignmentBtn.Enabled = true;
                System.Windows.Forms.MessageBox.Show("取消使用寄售完成");
            }
            catch (CommunicationException ce) {
                if (ce.Message.Contains("授权会话已经失效")) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                client.Abort();
                System.Windows.Forms.MessageBox.Show(ce.Message, "取消使用寄售失败");
                CancelConsignmentBtn.Enabled = true;
            }
            catch (TimeoutException te) {
                client.Abort();
                System.Windows.Forms.MessageBox.Show(te.Message, "取消使用寄售失败");
                CancelConsignmentBtn.Enabled = true;
            }
            catch (Exception ex) {
                if (ex.Message.Contains("授权会话已经失效")) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                client.Abort();
                System.Windows.Forms.MessageBox.Show(ex.Message, "取消使用寄售失败");
                CancelConsignmentBtn.Enabled = true;
            }
        }

        /// <summary>
        /// Rebinds the city list to the chosen province and shows that province's code. The cast
        /// expects every item in cbProvince to be a Province.
        /// </summary>
        private void cbProvince_SelectionChangeCommitted(object sender, EventArgs e) {
            TALTARIA.Utils.Province prov = cbProvince.SelectedItem as TALTARIA.Utils.Province;
            cbCity.DataSource = prov.GetCities();
            regionCode.Text = prov.Code;
        }

        /// <summary>
        /// Loads the reported symptoms for the accepted serial (MSN) into the ReportedSymptom
        /// combo. The checks run in order and stop at the first failure: the employee's node must
        /// be an authorized position, the brand text must contain the required brand name, the
        /// product type must not be an accessory, and MSN must not be empty.
        /// </summary>
        private void BtnGetReportedSymptom_Click(object sender, EventArgs e) {
            if (!TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeIsApplePosition) {
                MessageBox.Show("苹果授权站点才可以操作此项");
                return;
            }
            if (ProductBrand.Text.IndexOf("苹果") < 0) {
                MessageBox.Show("苹果受理单才可以操作此项");
                return;
            }
            if (ProductType.Text.IndexOf("附件") >= 0) {
                MessageBox.Show("附件受理单不用操作此项");
                return;
            }
            if (string.IsNullOrEmpty(MSN.Text)) {
                MessageBox.Show("受理的序列号不能为空");
                return;
            }
            TALTARIA.ServiceProxy.Business.AppleAspGSXServiceProxy client = new TALTARIA.ServiceProxy.Business.AppleAspGSXServiceProxy();
            try {
                client.Open();
                if (Context.SessionProvider.CurrentSession()._AppleAspSesson == null) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = client.GetSession(MacAddress, Context.SessionProvider.CurrentSession().LoginEmployee.ID);
                }
                // The returned list becomes the DataSource directly. Each item carries the issue
                // list that ReportedSymptom_SelectionChangeCommitted binds next.
                ReportedSymptom.DataSource = client.FetchreportedSymptoms(Context.SessionProvider.CurrentSession()._AppleAspSesson, Context.SessionProvider.CurrentSession().LoginEmployee.ID, MSN.Text.Trim());
                client.Close();
                MessageBox.Show("获取GSX报告症状问题数据完成!");
            }
            catch (CommunicationException ce) {
                if (ce.Message.Contains("授权会话已经失效")) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                client.Abort();
                System.Windows.Forms.MessageBox.Show(ce.Message);
            }
            catch (TimeoutException te) {
                client.Abort();
                System.Windows.Forms.MessageBox.Show(te.Message);
            }
            catch (Exception ex) {
                if (ex.Message.Contains("授权会话已经失效")) {
                    Context.SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                client.Abort();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Second level of the symptom cascade: shows the chosen symptom's code and rebinds
        /// ReportedIssue to that symptom's issues, which ReportedIssue_SelectionChangeCommitted
        /// then reads.
        /// </summary>
        private void ReportedSymptom_SelectionChangeCommitted(object sender, EventArgs e) {
            TALTARIA.IServices.DTO.AppleGSX.reportedSymptomInfo info = ReportedSymptom.SelectedItem as TALTARIA.IServices.DTO.AppleGSX.reportedSymptomInfo;
            ReportedSymptomCode.Text = info.reportedSymptomCode;
            ReportedIssue.DataSource = info.reportedIssueInfoList;
        }

        /// <summary>
        /// Last level of the cascade: shows the code of the chosen issue.
        /// </summary>
        private void ReportedIssue_SelectionChangeCommitted(object sender, EventArgs e) {
            TALTARIA.IServices.DTO.AppleGSX.reportedIssueInfo info = ReportedIssue.SelectedItem as TALTARIA.IServices.DTO.AppleGSX.reportedIssueInfo;
            ReportedIssueCode.Text = info.reportedIssueCode;
        }

        /// <summary>
        /// Disposes the designer components container only when disposing is true, then lets Form
        /// release the rest of its resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
