/*
 * Fills the form's GSX repair tab from a REST repair lookup, lets the user refresh that lookup,
 * opens a KGB serial dialog for some parts, and builds a pickup SMS for the customer. The refresh
 * handler shows a wait dialog from a background worker. It reuses or fetches a session kept on the
 * current session, calls RepairDetailsLookup with the factory number and this form's id, and
 * passes the result to InitUI_GSXRestAPIRepair before re-running the form's Load handler.
 * InitUI_GSXRestAPIRepair also rebuilds _RepairDetailRequest_BaseRepairParts, which the KGB button
 * reads, so a refresh must come first for that list to be current. The beUseOldSesson field, set
 * in the error paths, is handed to the next GetSession call.
 */
using TALTARIA.Common.Context;
using TALTARIA.Dialogs;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO.AppleGSX;
using TALTARIA.IServices.DTO.GSXRestAPI;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.ServiceProxy.SystemManage;
using Microsoft.VisualBasic.PowerPacks;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TALTARIA.Business
{
    public partial class AppleAcceptEditForm : Form
    {
        /// <summary>
        /// 初始化GSXRepairDetail
        /// </summary>
        /// <param name="_RepairDetailReponseInfo"></param>
        private void InitUI_GSXRestAPIRepair(GSXRestAPI_RepairDetailReponseInfo _RepairDetailReponseInfo)
        {
            // A null response returns without touching any control, so the tab keeps whatever it
            // showed before.
            if (_RepairDetailReponseInfo != null)
            {
                #region 设备维修基础部分
                // Each text control is overwritten only when the response value is non-empty. A
                // null or empty field keeps the control's earlier text, so a refresh can never
                // blank out a value shown by a previous lookup.
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.repairId))
                {
                    GSXRestAPIRepair_repairId.Text = _RepairDetailReponseInfo.repairId;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.repairTypeCode))
                {
                    GSXRestAPIRepair_repairTypeCode.Text = _RepairDetailReponseInfo.repairTypeCode;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.coverageStatusCode))
                {
                    GSXRestAPIRepair_coverageStatusCode.Text = _RepairDetailReponseInfo.coverageStatusCode;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.coverageOption))
                {
                    GSXRestAPIRepair_coverageOption.Text = _RepairDetailReponseInfo.coverageOption;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.repairStatusCode))
                {
                    GSXRestAPIRepair_repairStatusCode.Text = _RepairDetailReponseInfo.repairStatusCode;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.repairTypeDescription))
                {
                    GSXRestAPIRepair_repairTypeDescription.Text = _RepairDetailReponseInfo.repairTypeDescription;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.coverageStatusDescription))
                {
                    GSXRestAPIRepair_coverageStatusDescription.Text = _RepairDetailReponseInfo.coverageStatusDescription;
                }
                // Check boxes are assigned unconditionally, unlike the text fields, so a false in
                // the response always clears the box.
                GSXRestAPIRepair_acPlusIncidentConsumed.Checked = _RepairDetailReponseInfo.acPlusIncidentConsumed;
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.repairStatusDescription))
                {
                    GSXRestAPI_repairStatusDescription.Text = _RepairDetailReponseInfo.repairStatusDescription;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.price_totalAmount))
                {
                    GSXRestAPIRepair_price_totalAmount.Text = _RepairDetailReponseInfo.price_totalAmount;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.price_tax))
                {
                    GSXRestAPIRepair_price_tax.Text = _RepairDetailReponseInfo.price_tax;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.referenceNumber))
                {
                    GSXRestAPIRepair_referenceNumber.Text = _RepairDetailReponseInfo.referenceNumber;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.consumerLaw))
                {
                    GSXRestAPIRepair_consumerLaw.Text = _RepairDetailReponseInfo.consumerLaw;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.repairCreatedOnDate))
                {
                    GSXRestAPIRepair_repairCreatedOnDate.Text = _RepairDetailReponseInfo.repairCreatedOnDate;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.purchaseOrderNumber))
                {
                    GSXRestAPIRepair_purchaseOrderNumber.Text = _RepairDetailReponseInfo.purchaseOrderNumber;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.technicianId))
                {
                    GSXRestAPIRepair_technicianId.Text = _RepairDetailReponseInfo.technicianId;
                }
                //新增
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.device_serial))
                {
                    GSXRestAPIRepair_device_serial.Text = _RepairDetailReponseInfo.device_serial;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.device_IMEI))
                {
                    GSXRestAPIRepair_device_IMEI.Text = _RepairDetailReponseInfo.device_IMEI;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.device_configDescription))
                {
                    GSXRestAPIRepair_device_configDescription.Text = _RepairDetailReponseInfo.device_configDescription;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.device_productName))
                {
                    GSXRestAPIRepair_device_productName.Text = _RepairDetailReponseInfo.device_productName;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.acPlusCoverage))
                {
                    GSXRestAPIRepair_device_acPlusCoverage.Text = _RepairDetailReponseInfo.acPlusCoverage;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.device_purchaseDate))
                {
                    GSXRestAPIRepari_device_purchaseDate.Text = _RepairDetailReponseInfo.device_purchaseDate;
                }
                GSXRestAPIRepair_invoiceAvailable.Checked = _RepairDetailReponseInfo.invoiceAvailable;
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.notes))
                {
                    GSXRestAPIRepair_Notes.Text = _RepairDetailReponseInfo.notes;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.messages))
                {
                    GSXRestAPIRepair_messages.Text = _RepairDetailReponseInfo.messages;
                }

                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.customer_lastName))
                {
                    GSXRestAPIRepair_customer_lastName.Text = _RepairDetailReponseInfo.customer_lastName;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.customer_firstName))
                {
                    GSXRestAPIRepair_customer_firstName.Text = _RepairDetailReponseInfo.customer_firstName;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.customer_primaryPhone))
                {
                    GSXRestAPIRepair_customer_primaryPhone.Text = _RepairDetailReponseInfo.customer_primaryPhone;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.customer_emailAddress))
                {
                    GSXRestAPIRepair_customer_emailAddress.Text = _RepairDetailReponseInfo.customer_emailAddress;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.customer_type))
                {
                    GSXRestAPIRepair_customer_type.Text = _RepairDetailReponseInfo.customer_type;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.customer_companyName))
                {
                    GSXRestAPIRepair_customer_companyName.Text = _RepairDetailReponseInfo.customer_companyName;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.address_city))
                {
                    GSXRestAPIRepair_address_city.Text = _RepairDetailReponseInfo.address_city;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.address_stateCode))
                {
                    GSXRestAPIRepair_address_stateCode.Text = _RepairDetailReponseInfo.address_stateCode;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.address_line1))
                {
                    GSXRestAPIRepair_address_line1.Text = _RepairDetailReponseInfo.address_line1;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.address_street))
                {
                    GSXRestAPIRepair_address_street.Text = _RepairDetailReponseInfo.address_street;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.address_county))
                {
                    GSXRestAPIRepair_address_county.Text = _RepairDetailReponseInfo.address_county;
                }
                if (!string.IsNullOrEmpty(_RepairDetailReponseInfo.address_postalCode))
                {
                    GSXRestAPIRepair_address_postalCode.Text = _RepairDetailReponseInfo.address_postalCode;
                }
                // The closed date is written only into an empty RFPUTime box, so a value already
                // there takes precedence. DateTime.MinValue is treated as having no closed date,
                // and the format gives a 24-hour time with seconds.
                if (string.IsNullOrEmpty(RFPUTime.Text))
                {
                    if (_RepairDetailReponseInfo.closedDate != DateTime.MinValue)
                    {
                        RFPUTime.Text = _RepairDetailReponseInfo.closedDate.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
                #endregion

                #region 故障部分
                // The grid is cleared only when the response has at least one issue. A null or
                // empty list leaves the rows from an earlier lookup in place.
                if (_RepairDetailReponseInfo.componentIssues != null && _RepairDetailReponseInfo.componentIssues.Count() > 0)
                {
                    GV_GSXRestAPIRepair_ComponentIssues.Rows.Clear();
                    foreach (var item in _RepairDetailReponseInfo.componentIssues)
                    {
                        // Rows.Add() returns the index of the new blank row. The cells are then
                        // addressed by column name, so these names must match the grid's column
                        // names exactly.
                        var rowIndex = GV_GSXRestAPIRepair_ComponentIssues.Rows.Add();
                        GV_GSXRestAPIRepair_ComponentIssues.Rows[rowIndex].Cells["GSXRestAPIRepair_componentCode"].Value = item.componentCode;
                        GV_GSXRestAPIRepair_ComponentIssues.Rows[rowIndex].Cells["GSXRestAPIRepair_issueCode"].Value = item.issueCode;
                        GV_GSXRestAPIRepair_ComponentIssues.Rows[rowIndex].Cells["GSXRestAPIRepair_reproducibility"].Value = item.reproducibility;
                        GV_GSXRestAPIRepair_ComponentIssues.Rows[rowIndex].Cells["GSXRestAPIRepair_priority"].Value = item.priority.ToString();
                        GV_GSXRestAPIRepair_ComponentIssues.Rows[rowIndex].Cells["GSXRestAPIRepair_componentType"].Value = item.componentType;
                        GV_GSXRestAPIRepair_ComponentIssues.Rows[rowIndex].Cells["GSXRestAPIRepair_componentOrder"].Value = item.componentOrder;
                    }
                }
                #endregion

                #region 配件处理部分
                // Both the grid and the KGB candidate list are reset only when parts are present.
                // A response without parts leaves the previous rows and the previous candidate
                // list in place.
                if (_RepairDetailReponseInfo.parts != null && _RepairDetailReponseInfo.parts.Count() > 0)
                {
                    GV_GSXRestAPIRepair_Parts.Rows.Clear();
                    _RepairDetailRequest_BaseRepairParts.Clear();
                    foreach (var item in _RepairDetailReponseInfo.parts)
                    {
                        var rowIndex = GV_GSXRestAPIRepair_Parts.Rows.Add();
                        GV_GSXRestAPIRepair_Parts.Rows[rowIndex].Cells["GSXRestAPIRepair_partNumber"].Value = item.partNumber;
                        GV_GSXRestAPIRepair_Parts.Rows[rowIndex].Cells["GSXRestAPIRepair_description"].Value = item.description;
                        GV_GSXRestAPIRepair_Parts.Rows[rowIndex].Cells["GSXRestAPIRepair_kgbDeviceDetail_serial"].Value = item.kgbDeviceDetail_serial;
                        GV_GSXRestAPIRepair_Parts.Rows[rowIndex].Cells["GSXRestAPIRepair_kbbDeviceDetail_serial"].Value = item.kbbDeviceDetail_serial;
                        // A null netPrice gives an empty cell instead of calling ToString on null.
                        if (item.netPrice != null)
                        {
                            GV_GSXRestAPIRepair_Parts.Rows[rowIndex].Cells["GSXRestAPIRepair_netPrice"].Value = item.netPrice.ToString();
                        }
                        else //不会为空，但为了保险起见，这里添加一个判断
                        {
                            GV_GSXRestAPIRepair_Parts.Rows[rowIndex].Cells["GSXRestAPIRepair_netPrice"].Value = "";
                        }
                        GV_GSXRestAPIRepair_Parts.Rows[rowIndex].Cells["GSXRestAPIRepair_GV_coverageOption"].Value = item.coverageOption;
                        GV_GSXRestAPIRepair_Parts.Rows[rowIndex].Cells["GSXRestAPIRepair_pricingOption"].Value = item.pricingOption;
                        GV_GSXRestAPIRepair_Parts.Rows[rowIndex].Cells["GSXRestAPIRepair_coverageCode"].Value = item.coverageCode;
                        GV_GSXRestAPIRepair_Parts.Rows[rowIndex].Cells["GSXRestAPIRepair_coverageDescription"].Value = item.coverageDescription;
                        GV_GSXRestAPIRepair_Parts.Rows[rowIndex].Cells["GSXRestAPIRepair_fromConsignedStock"].Value = item.fromConsignedStock.ToString();
                        GV_GSXRestAPIRepair_Parts.Rows[rowIndex].Cells["GSXRestAPIRepair_CI_componentCode"].Value = item.componentIssue_componentCode;
                        GV_GSXRestAPIRepair_Parts.Rows[rowIndex].Cells["GSXRestAPIRepair_CI_issueCode"].Value = item.componentIssue_issueCode;
                        GV_GSXRestAPIRepair_Parts.Rows[rowIndex].Cells["GSXRestAPIRepair_CI_reproducibility"].Value = item.componentIssue_reproducibility;
                        GV_GSXRestAPIRepair_Parts.Rows[rowIndex].Cells["GSXRestAPIRepair_orderId"].Value = item.orderId;
                        GV_GSXRestAPIRepair_Parts.Rows[rowIndex].Cells["GSXRestAPIRepair_sequenceNumber"].Value = item.sequenceNumber;
                        GV_GSXRestAPIRepair_Parts.Rows[rowIndex].Cells["GSXRestAPIRepair_orderStatusCode"].Value = item.orderStatusCode;
                        GV_GSXRestAPIRepair_Parts.Rows[rowIndex].Cells["GSXRestAPIRepair_orderStatusDescription"].Value = item.orderStatusDescription;

                        // A part is queued for the KGB serial update only when its partType is
                        // MOD, compared case-insensitively through ToUpper, and it has no
                        // kgbDeviceDetail_serial yet. For example, "mod" with a blank serial is
                        // added, "MOD" with a serial set is skipped, and a null partType is
                        // skipped by the null check.
                        if (item.partType != null && item.partType.ToUpper() == "MOD" && string.IsNullOrEmpty(item.kgbDeviceDetail_serial))
                        {
                            _RepairDetailRequest_BaseRepairParts.Add(item);
                        }
                    }
                }
                #endregion

                #region 备用机处理部分
                // Loaners follow the same rule as issues and parts: the grid is rebuilt only when
                // the response lists at least one loaner.
                if (_RepairDetailReponseInfo.loaners != null && _RepairDetailReponseInfo.loaners.Count() > 0)
                {
                    GV_GSXRestAPIRepair_Loaners.Rows.Clear();
                    foreach (var item in _RepairDetailReponseInfo.loaners)
                    {
                        var rowIndex = GV_GSXRestAPIRepair_Loaners.Rows.Add();
                        GV_GSXRestAPIRepair_Loaners.Rows[rowIndex].Cells["GSXRestAPIRepair_Loaner_sequenceNumber"].Value = item.sequenceNumber;
                        GV_GSXRestAPIRepair_Loaners.Rows[rowIndex].Cells["GSXRestAPIRepair_Loaner_partNumber"].Value = item.partNumber;
                        GV_GSXRestAPIRepair_Loaners.Rows[rowIndex].Cells["GSXRestAPIRepair_Loaner_deviceID"].Value = item.loanerDeviceIdentifier_serial;
                        GV_GSXRestAPIRepair_Loaners.Rows[rowIndex].Cells["GSXRestAPIRepair_Loanger_vmiStatus"].Value = item.vmiStatus;
                        GV_GSXRestAPIRepair_Loaners.Rows[rowIndex].Cells["GSXRestAPIRepair_Loaner_fromConsignedStock"].Value = item.fromConsignedStock.ToString();
                        GV_GSXRestAPIRepair_Loaners.Rows[rowIndex].Cells["GSXRestAPIRepair_Loaner_componentCode"].Value = item.componentIssue_componentCode;
                        GV_GSXRestAPIRepair_Loaners.Rows[rowIndex].Cells["GSXRestAPIRepair_Loaner_issueCode"].Value = item.componentIssue_issueCode;
                        GV_GSXRestAPIRepair_Loaners.Rows[rowIndex].Cells["GSXRestAPIRepair_Loaner_reproducibility"].Value = item.componentIssue_reproducibility;
                        GV_GSXRestAPIRepair_Loaners.Rows[rowIndex].Cells["GSXRestAPIRepair_Loaner_dispositionCode"].Value = item.dispositionCode;
                    }
                }
                #endregion
            }
        }

        #region 苹果换机换机修改

        /// <summary>
        /// 同步GSX维修单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sBtn_UpdateGSXRepair_Click(object sender, EventArgs e)
        {
            // The factory number is the lookup key, and whitespace-only input counts as empty
            // after Trim.
            if (string.IsNullOrEmpty(FactorySystemNo.Text.Trim()))
            {
                MessageBox.Show("录入的厂家单号为空！");
                return;
            }

            // The button stays disabled while the lookup runs. Each path below, success or any
            // caught exception, enables it again.
            sBtn_UpdateGSXRepair.Enabled = false;
            WaitProcessForm fwaitProcessForm = new WaitProcessForm();
            var bgWorker = new System.ComponentModel.BackgroundWorker();
            // The wait dialog is shown modally inside DoWork, so ShowDialog keeps the worker busy
            // while this handler carries on with the synchronous service call.
            bgWorker.DoWork += (sender1, e1) =>
            {
                fwaitProcessForm.SecondValue = 0;
                fwaitProcessForm.ShowDialog();

            };
            // ReportProgress(1) raises this handler, which closes the wait dialog by setting its
            // DialogResult. That lets ShowDialog return and DoWork finish.
            bgWorker.ProgressChanged += (sender1, e1) =>
            {
                fwaitProcessForm.DialogResult = DialogResult.Cancel; //使用此方法关闭子窗体不会触发主方法满足要求

            };
            // The message is set before RunWorkerAsync, so it is in place when the dialog first
            // opens.
            fwaitProcessForm.sValue = "正在从GSX平台获取数据，请稍后.......";
            bgWorker.WorkerReportsProgress = true;
            bgWorker.WorkerSupportsCancellation = true;
            bgWorker.RunWorkerAsync();


            GSXRestAPI_QueryServiceProxy AppleServiceProxy = new GSXRestAPI_QueryServiceProxy();
            try
            {
                AppleServiceProxy.Open();
                // A new session is requested when none is cached, or on every refresh when the
                // employee's BeMoreGSXAccount flag is set. The beUseOldSesson value left by an
                // earlier error is passed along.
                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount)
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = AppleServiceProxy.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }
                #region 苹果换机换机修改

                GSXRestAPI_RepairDetailReponseInfo _GSXRestAPI_RepairDetailReponseInfo = AppleServiceProxy.RepairDetailsLookup(SessionProvider.CurrentSession()._GSXRestAPISesson, FactorySystemNo.Text.Trim(), true, this.id);

                // The controls are filled while the wait dialog is still open. The dialog is
                // closed only afterwards.
                InitUI_GSXRestAPIRepair(_GSXRestAPI_RepairDetailReponseInfo);
                bgWorker.ReportProgress(1);
                bgWorker.CancelAsync();
                sBtn_UpdateGSXRepair.Enabled = true;

                // The form's Load handler is re-run with the same sender and arguments, so the
                // rest of the form reloads after the repair tab is updated.
                AppleAcceptEditForm_Load(sender, e);
                #endregion
            }
            catch (CommunicationException cex)
            {
                bgWorker.ReportProgress(1);
                bgWorker.CancelAsync();
                sBtn_UpdateGSXRepair.Enabled = true;
                // An AUTH_TOKEN_STILL_ACTIVE message, matched case-insensitively through ToUpper,
                // drops the cached session and sets beUseOldSesson to true. The next click then
                // calls GetSession with that flag, and the user is asked to submit again.
                if (cex.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (cex.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", cex.Message));
                }
                else
                {
                    MessageBox.Show(cex.Message);
                }

                // After a communication failure the channel may be faulted, so it is aborted
                // instead of closed.
                AppleServiceProxy.Abort();
                MessageBox.Show(cex.Message);
            }
            catch (TimeoutException toe)
            {
                // A timeout keeps the cached session and beUseOldSesson unchanged. Only the wait
                // dialog, the button and the channel are dealt with.
                bgWorker.ReportProgress(1);
                bgWorker.CancelAsync();
                sBtn_UpdateGSXRepair.Enabled = true;

                AppleServiceProxy.Abort();
                MessageBox.Show(toe.Message);
            }
            catch (Exception ex)
            {
                bgWorker.ReportProgress(1);
                bgWorker.CancelAsync();
                sBtn_UpdateGSXRepair.Enabled = true;
                // Any other exception goes through the same message checks, so session errors that
                // don't arrive as CommunicationException get the same reset of the cached session
                // and flag.
                if (ex.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ex.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", ex.Message));
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }

                AppleServiceProxy.Abort();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 创建KGB业务流程窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sBtn_UpdateKGBSerial_Click(object sender, EventArgs e)
        {
            // The user confirms first. Only OK continues, and the prompt reminds them that the
            // part list comes from the last refresh.
            DialogResult result = MessageBox.Show(string.Format("在更新KGB序列号之前，请点击获取更新GSX挂单信息，以便准确获取挂单信息？", new object[0]), "更新KGB序列号确认", MessageBoxButtons.OKCancel);
            if (result != DialogResult.OK)                                                          //点击取消按钮，退出
            {
                return;
            }
            // The list is filled by InitUI_GSXRestAPIRepair. When no part qualifies, or no lookup
            // has run yet, nothing happens and no message is shown.
            if (_RepairDetailRequest_BaseRepairParts.Count > 0)
            {
                Dialogs.UpdateKGBSerialFrm fUpdateKGBSerialFrm = new Dialogs.UpdateKGBSerialFrm();
                // The repair id comes from the text box, which holds the last non-empty repairId
                // that was displayed.
                fUpdateKGBSerialFrm.GSXRestAPI_RepairID = GSXRestAPIRepair_repairId.Text.Trim();
                fUpdateKGBSerialFrm._RepairDetailRequest_BaseRepairParts = this._RepairDetailRequest_BaseRepairParts;
                fUpdateKGBSerialFrm.ShowDialog();
            }

        }
        #endregion


        /// <summary>
        /// Builds a pickup notice from the form's controls and the accepting node's contact phone,
        /// then sends it. Exceptions from the node lookup or the send go back to the caller.
        /// </summary>
        private void sendTakeMsg()
        {
            SysavioSMSServiceProxy SysavioSMSServiceProxy = new SysavioSMSServiceProxy();
            NodeServiceProxy NodeServiceProxy = new NodeServiceProxy();
            try
            {
                // With no mobile number, no text is built and nothing is sent.
                if (!string.IsNullOrEmpty(CustomerMobile.Text))
                {
                    // The accepting node's info is cached in a field. It is fetched by
                    // _acceptNodeID on first use, and later calls reuse it for the hotline number.
                    if (acceptNodeInfo == null)
                    {
                        acceptNodeInfo = NodeServiceProxy.GetNodePackInfo(_acceptNodeID).NodeInfo;
                    }
                    // The text is picked by successive overrides. The no-fee text comes first, a
                    // non-zero fee replaces it, and the 不修退回 process mode replaces both. Each
                    // variant used when the accept and repair nodes differ adds a 24-hour wait
                    // before pickup.
                    string sms = string.Format("{0},尊敬的客户，您的{1}（{2})已通过检测并处理完毕。该设备未产生维修费用，\r\n请您携带取机凭证和备机（如您使用店内提供的备用机）到店取机。\r\n如有疑问，请拨打热线电话{3}咨询，谢谢。", OutSendNodeNames.Text, ProductNames.Text, MSN.Text, acceptNodeInfo.LinkTel);
                    if (_acceptNodeID != _repairNodeID)
                    {
                        sms = string.Format("{0},尊敬的客户，您的{1}（{2})已通过检测并处理完毕。该设备未产生维修费用，\r\n请您携带取机凭证和备机（如您使用店内提供的备用机）24小时后到店取机。\r\n如有疑问，请拨打热线电话{3}咨询，谢谢。", OutSendNodeNames.Text, ProductNames.Text, MSN.Text, acceptNodeInfo.LinkTel);
                    }

                    // An empty fee or the exact text "0" keeps the no-fee wording. Any other text,
                    // such as "120", is put into the message as the fee.
                    if (!string.IsNullOrEmpty(ReceivablePrice4.Text) && ReceivablePrice4.Text != "0")
                    {
                        if (_acceptNodeID == _repairNodeID)
                        {
                            sms = string.Format("{0},尊敬的客户，您的{1}（{2})已通过检测并处理完毕。该设备维修会产生费用:{3}，\r\n请您携带取机凭证和备机（如您使用店内提供的备用机）到店取机。\r\n如有疑问，请拨打热线电话{4}咨询，谢谢。", OutSendNodeNames.Text, ProductNames.Text, MSN.Text, ReceivablePrice4.Text, acceptNodeInfo.LinkTel);
                        }
                        else
                        {

                            sms = string.Format("{0},尊敬的客户，您的{1}（{2})已通过检测并处理完毕。该设备维修会产生费用:{3}，\r\n请您携带取机凭证和备机（如您使用店内提供的备用机）24小时后到店取机。\r\n如有疑问，请拨打热线电话{4}咨询，谢谢。", OutSendNodeNames.Text, ProductNames.Text, MSN.Text, ReceivablePrice4.Text, acceptNodeInfo.LinkTel);
                        }
                    }
                    // This check comes last, so the 不修退回 wording wins even when a fee was entered.
                    if (ProcessMode.Text == "不修退回")
                    {
                        if (_acceptNodeID == _repairNodeID)
                        {
                            sms = string.Format("{0},尊敬的客户，您的{1}（{2})未经维修，现谨将该产品退还给您，\r\n请您携带取机凭证和备机（如您使用店内提供的备用机）到店取机。\r\n如有疑问，请拨打热线电话{3}咨询，谢谢。", OutSendNodeNames.Text, ProductNames.Text, MSN.Text, acceptNodeInfo.LinkTel);
                        }
                        else
                        {
                            sms = string.Format("{0},尊敬的客户，您的{1}（{2})未经维修，现谨将该产品退还给您，\r\n请您携带取机凭证和备机（如您使用店内提供的备用机）24小时后到店取机。\r\n如有疑问，请拨打热线电话{3}咨询，谢谢。", OutSendNodeNames.Text, ProductNames.Text, MSN.Text, acceptNodeInfo.LinkTel);
                        }
                    }


                    // The message is actually sent only when the accept and repair nodes are the
                    // same and the customer type contains neither 经销商 nor APR转送.
                    if (_acceptNodeID == _repairNodeID && !CustomerType.Text.Contains("经销商") && !CustomerType.Text.Contains("APR转送"))
                    {
                        SysavioSMSServiceProxy.SendSMSTwo(CustomerMobile.Text, sms);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the SMS proxy is aborted here before the exception is rethrown to the
                // caller.
                SysavioSMSServiceProxy.Abort();
                throw ex;
            }
        }
    }
}
