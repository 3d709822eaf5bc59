/*
 * Queries device details for a serial number through the GSXRestAPI proxy and fills the form with
 * them, then drives the product lookup and the repair-part grid. btnGSXQuery_Click validates input
 * and shows a wait dialog through a BackgroundWorker. It then reuses or fetches a session kept on
 * the current session object and passes the result to InitUI_GSXQuery. For an order still pending
 * acceptance it copies identifiers and calls MSN_Leave, which turns the serial into an EEE code
 * with getEEECodebyMSN and loads matching products. coverageOptionsTypeInfos and componentIssues
 * feed the combo cells of each part row that toolStripMenuItem1_Click adds, and
 * GV_RepairDetail_CellValueChanged rebinds a row's issue codes when its component changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.Common.Utils;
using TALTARIA.Dialogs;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.AppleGSX;
using TALTARIA.IServices.DTO.GSXRestAPI;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Utils;

namespace TALTARIA.Business
{
    public partial class AppleAcceptEditForm : Form
    {
        #region 申请单据GSX查询
        /// <summary>
        /// GSX查询设备
        /// </summary>
        private void InitUI_GSXQuery(GSXRestAPI_DeviceDetailInfo _DeviceDetailInfo)
        {
            // A null result only shows a message, and every control keeps the previous device's
            // values.
            if (_DeviceDetailInfo == null)
            {
                MessageBox.Show("GSX设备详细状态信息为空，请检查录入的序列号是否正确！");
                return;
            }

            cbDeviceType.SelectedItem = _DeviceDetailInfo.DeviceType;
            DeviceIdentifiers_imei.Text = _DeviceDetailInfo.DeviceIdentifiers_imei;
            DeviceIdentifiers_serial.Text = _DeviceDetailInfo.DeviceIdentifiers_serial;
            ConfigCode.Text = _DeviceDetailInfo.ConfigCode;
            WI_purchaseDate.Text = _DeviceDetailInfo.WI_purchaseDate;
            WI_daysRemaining.Text = _DeviceDetailInfo.WI_daysRemaining;
            WI_registrationDate.Text = _DeviceDetailInfo.WI_registrationDate;
            WI_warrantyStatusDescription.Text = _DeviceDetailInfo.WI_warrantyStatusDescription;
            ProductDescription.Text = _DeviceDetailInfo.ProductDescription;
            ConfigDescription.Text = _DeviceDetailInfo.ConfigDescription;
            WI_contractType.Text = _DeviceDetailInfo.WI_contractType;
            WI_warrantyStatusCode.Text = _DeviceDetailInfo.WI_warrantyStatusCode;
            WI_personalized.Text = _DeviceDetailInfo.WI_personalized.ToString();
            WI_AvailabilityIndicator.Text = _DeviceDetailInfo.WI_AvailabilityIndicator;
            WI_contractCoverageEndDate.Text = _DeviceDetailInfo.WI_contractCoverageEndDate;
            WI_coverageStartDate.Text = _DeviceDetailInfo.WI_coverageStartDate;
            WI_onsiteStartDate.Text = _DeviceDetailInfo.WI_onsiteStartDate;
            WI_purchaseCountry.Text = _DeviceDetailInfo.WI_purchaseCountry;
            WI_notes.Text = _DeviceDetailInfo.WI_notes;
            WI_limitedWarranty.Text = _DeviceDetailInfo.WI_limitedWarranty.ToString();
            WI_partCovered.Text = _DeviceDetailInfo.WI_partCovered.ToString();
            WI_contractCoverageStartDate.Text = _DeviceDetailInfo.WI_contractCoverageStartDate;
            WI_coverageEndDate.Text = _DeviceDetailInfo.WI_coverageEndDate;
            WI_onsiteEndDate.Text = _DeviceDetailInfo.WI_onsiteEndDate;
            SoldToName.Text = _DeviceDetailInfo.SoldToName;

            GSXRestAPI_messages.Text = _DeviceDetailInfo.messages;
            // Both summary boxes are reset before appending, so lines never carry over between
            // queries. Each entry is prefixed with a newline, so the text starts with an empty
            // line.
            AppleDeviceConsumerLawsInfos.Text = "";
            IList<AppleServiceTypeInfo> appleServiceTypeInfos = new List<AppleServiceTypeInfo>();
            if (_DeviceDetailInfo.AppleDeviceConsumerLawsInfos != null && _DeviceDetailInfo.AppleDeviceConsumerLawsInfos.Count > 0)
            {
                foreach (GSXRestAPI_AppleDeviceConsumerLawsInfo item1 in _DeviceDetailInfo.AppleDeviceConsumerLawsInfos)
                {
                    AppleServiceTypeInfo appleServiceTypeInfo = new AppleServiceTypeInfo();
                    // The service type serves as both display name and value of the entry built
                    // here.
                    appleServiceTypeInfo.typeName = item1.ServiceType;
                    appleServiceTypeInfo.typeValue = item1.ServiceType;
                    appleServiceTypeInfos.Add(appleServiceTypeInfo);
                    AppleDeviceConsumerLawsInfos.Text += Environment.NewLine + "**服务类型: " + item1.ServiceType + "; POP强制标志: " + item1.PopRequired.ToString() + "; 允许的部件类型: " + item1.AllowedPartType;
                }
            }

            GSXRestAPI_agreements.Text = "";
            if (_DeviceDetailInfo.agreements != null && _DeviceDetailInfo.agreements.Count > 0)
            {
                foreach (GSXRestAPI_eligibleAppleCareContractInfo item2 in _DeviceDetailInfo.agreements)
                {
                    // Each contract line is followed by its tiers, indented four spaces, so a
                    // contract with two tiers adds three lines.
                    GSXRestAPI_agreements.Text += Environment.NewLine + "**AC+合同: " + item2.appleCareContract;
                    if (item2.eligibleAppleCareTiers != null && item2.eligibleAppleCareTiers.Count > 0)
                    {
                        foreach (GSXRestAPI_eligibleAppleCareTiers item in item2.eligibleAppleCareTiers)
                        {
                            GSXRestAPI_agreements.Text += Environment.NewLine + "    AC+项描述: " + item.tierDescription + "; AC+项价格: " + item.tierPrice;
                        }
                    }
                }
            }

            // For the node type compared here, the purchase date is hidden and the remaining days
            // are shown as a band instead of a number.
            if (SessionProvider.CurrentSession().LoginEmployee.NodeType.Trim().Equals("MONO Drop off"))
            {
                WI_purchaseDate.Visible = false;
                // A missing value is written back as "0" into the result object itself, so the
                // summary label below also shows 0 rather than an empty value.
                if (_DeviceDetailInfo.WI_daysRemaining == null)
                {
                    _DeviceDetailInfo.WI_daysRemaining = "0";
                }
                // Bands trace as follows: 400 or 358 gives the first text, 355 the second, 120 the
                // third, and 0 or a negative count falls through to "0".
                if (int.Parse(_DeviceDetailInfo.WI_daysRemaining) >= 358)
                {
                    WI_daysRemaining.Text = "大于等于358天";
                }
                else if (int.Parse(_DeviceDetailInfo.WI_daysRemaining) >= 350)
                {
                    WI_daysRemaining.Text = " 小于358天、大于等于350";
                }
                else if (int.Parse(_DeviceDetailInfo.WI_daysRemaining) > 0 && int.Parse(_DeviceDetailInfo.WI_daysRemaining) < 350)
                {
                    WI_daysRemaining.Text = "小于350天";
                }
                else
                {
                    WI_daysRemaining.Text = "0";
                }
            }
            AD_iccId.Text = _DeviceDetailInfo.AD_iccId;
            AD_iccId2.Text = _DeviceDetailInfo.AD_iccId2;
            AD_carrierName.Text = _DeviceDetailInfo.AD_carrierName;
            AD_carrier2Name.Text = _DeviceDetailInfo.AD_carrier2Name;
            AD_productVersion.Text = _DeviceDetailInfo.AD_productDescription;
            AD_macAddress.Text = _DeviceDetailInfo.AD_macAddress;
            AD_appliedActivationPolicyID.Text = _DeviceDetailInfo.AD_appliedActivationPolicyID;
            AD_initialActivationPolicyID.Text = _DeviceDetailInfo.AD_initialActivationPolicyID;
            AD_nextTetherPolicyID.Text = _DeviceDetailInfo.AD_nextTetherPolicyID;
            AD_unlocked.Text = _DeviceDetailInfo.AD_unlocked.ToString();
            AD_unlockDate.Text = _DeviceDetailInfo.AD_unlockDate;
            AD_firstActivationDate.Text = _DeviceDetailInfo.AD_firstActivationDate;
            AD_csncsn2eId.Text = _DeviceDetailInfo.AD_csncsn2eId;
            AD_appliedActivationDetails.Text = _DeviceDetailInfo.AD_appliedActivationDetails;
            AD_initActivationPolicyDetails.Text = _DeviceDetailInfo.AD_initActivationPolicyDetails;
            AD_nextTetherPolicyDetails.Text = _DeviceDetailInfo.AD_nextTetherPolicyDetails;
            AD_lastUnbrickOsBuild.Text = _DeviceDetailInfo.AD_lastUnbrickOsBuild;
            AD_lastRestoreDate.Text = _DeviceDetailInfo.AD_lastRestoreDate;
            // The grids are rebound when the new result has rows. An empty result clears the
            // previous device's rows.
            if (_DeviceDetailInfo.AppleDeviceCaseDetailInfos != null && _DeviceDetailInfo.AppleDeviceCaseDetailInfos.Count > 0)
            {
                // The rows are passed as a new list through TableConvertHelper.Fill and its output
                // becomes the grid's source.
                dataGridView_AppleDeviceCase.DataSource = TableConvertHelper<GSXRestAPI_AppleDeviceCaseDetailInfo>.Fill<GSXRestAPI_AppleDeviceCaseDetailInfo>(_DeviceDetailInfo.AppleDeviceCaseDetailInfos.ToList());
            }
            else
            {
                dataGridView_AppleDeviceCase.DataSource = null;
            }
            if (_DeviceDetailInfo.AppleDeviceReplacementHistoryInfos != null && _DeviceDetailInfo.AppleDeviceReplacementHistoryInfos.Count > 0)
            {
                dataGridView_AppleDeviceReplaceHistory.DataSource = TableConvertHelper<GSXRestAPI_AppleDeviceReplacementHistoryInfo>.Fill<GSXRestAPI_AppleDeviceReplacementHistoryInfo>(_DeviceDetailInfo.AppleDeviceReplacementHistoryInfos.ToList());
            }
            else
            {
                dataGridView_AppleDeviceReplaceHistory.DataSource = null;
            }

            // The summary label reads from the result object, not from the text boxes, so under
            // the banded display it still shows the raw day count.
            label_productDescription.Text = _DeviceDetailInfo.ProductDescription + ";" + _DeviceDetailInfo.ConfigDescription + "; 保修状态：" + _DeviceDetailInfo.WI_warrantyStatusDescription + "; 保修剩余天数：" + _DeviceDetailInfo.WI_daysRemaining + "; 购买地点：" + _DeviceDetailInfo.WI_purchaseCountry;

            // The technician list and coverage options keep their prior data source when the
            // result has none.
            if (_DeviceDetailInfo.AppleTechers != null && _DeviceDetailInfo.AppleTechers.Count > 0)
            {
                diagnosedByTechId.DataSource = _DeviceDetailInfo.AppleTechers;
            }
            if (_DeviceDetailInfo.CoverageOptionsTypeInfos != null && _DeviceDetailInfo.CoverageOptionsTypeInfos.Count > 0)
            {
                // The field keeps the last non-empty coverage list, and part rows added later bind
                // their coverage combo cells to it.
                coverageOptionsTypeInfos = _DeviceDetailInfo.CoverageOptionsTypeInfos;
                cbCoverageOptions.DataSource = coverageOptionsTypeInfos;
            }
        }
        /// <summary>
        /// GSX查询
        /// </summary>
        private void btnGSXQuery_Click(object sender, EventArgs e)
        {
            // Both the device type and the serial must be non-blank. The device type text is sent
            // as typed with the query.
            if (string.IsNullOrEmpty(cbDeviceType.Text.Trim()))
            {
                MessageBox.Show("设备项目不能为空！");
                return;
            }
            if (string.IsNullOrEmpty(DeviceMSN.Text.Trim()))
            {
                MessageBox.Show("序列号不能为空！");
                return;
            }

            // The button is disabled to block a second query while this one runs. In this method
            // only the failure paths below turn it back on.
            btnGSXQuery.Enabled = false;

            // The wait dialog is shown modally inside DoWork, so this handler keeps running the
            // query on the UI thread while the dialog is up.
            WaitProcessForm bf = new WaitProcessForm();
            BackgroundWorker bWork = new BackgroundWorker();
            bWork.DoWork += ((sender1, e1) =>
            {
                bf.SecondValue = 0;
                bf.ShowDialog();
            });
            // ReportProgress raises this handler, and setting DialogResult closes the modal wait
            // dialog, which lets DoWork return.
            bWork.ProgressChanged += ((sender1, e1) =>
            {
                bf.DialogResult = DialogResult.Cancel;
            });

            bf.sValue = "正在从GSX平台获取数据，请稍后.......";
            // This must be set before the later ReportProgress calls, which would otherwise throw
            // InvalidOperationException.
            bWork.WorkerReportsProgress = true;
            bWork.WorkerSupportsCancellation = true;
            bWork.RunWorkerAsync();//运行backgroundWorker组件

            // The proxy is opened for each click and aborted on any failure below.
            GSXRestAPI_QueryServiceProxy _GSXRestAPIProxy = new GSXRestAPI_QueryServiceProxy();
            try
            {
                _GSXRestAPIProxy.Open();
                // The stored session is reused unless none exists yet or the employee has
                // BeMoreGSXAccount set. With that flag set, a session is requested on every click.
                // beUseOldSesson is set by the error handlers below.
                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount)
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = _GSXRestAPIProxy.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }
                // The trimmed serial and the device type text identify the device. The true flag
                // is passed as is.
                var _DeviceDetailInfo = _GSXRestAPIProxy.FetchUnitDetails(SessionProvider.CurrentSession()._GSXRestAPISesson, true, DeviceMSN.Text.Trim(), cbDeviceType.Text);
                // The UI is filled before the wait dialog closes, and before the pending-order
                // step below, which relies on ConfigDescription being set from this result.
                InitUI_GSXQuery(_DeviceDetailInfo);
                bWork.ReportProgress(1);
                bWork.CancelAsync();

                // Only an order still pending acceptance takes the identifiers from the result.
                // BuyDate is rewritten in the yyyy-MM-dd pattern and left as it was when the
                // result has no purchase date.
                if (Progress.Text == "待受理")
                {
                    IMEI.Text = _DeviceDetailInfo.DeviceIdentifiers_imei;
                    MSN.Text = _DeviceDetailInfo.DeviceIdentifiers_serial;
                    if (!string.IsNullOrEmpty(_DeviceDetailInfo.WI_purchaseDate))
                    {
                        BuyDate.Text = DateTime.Parse(_DeviceDetailInfo.WI_purchaseDate).ToString("yyyy-MM-dd");
                    }
                    // MSN_Leave is called directly, so the product list reloads for the new serial
                    // without waiting for focus to leave the box.
                    MSN_Leave(sender, e);
                }

                timer2.Start();
            }
            catch (CommunicationException ex)
            {
                // Each handler repeats the same cleanup: it closes the wait dialog through
                // ReportProgress, re-enables the button, and aborts the proxy rather than closing
                // it.
                bWork.ReportProgress(1);
                bWork.CancelAsync();
                btnGSXQuery.Enabled = true;
                _GSXRestAPIProxy.Abort();
                // An AUTH_TOKEN_STILL_ACTIVE message, matched in any case, drops the stored
                // session and sets beUseOldSesson. The next click's GetSession is then asked to
                // reuse the existing token, and the user is told to submit again.
                if (ex.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;  //清空当前GSX会话
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ex.Message.ToLower().Contains("unauthorized"))
                {
                    // An unauthorized message also drops the session but clears beUseOldSesson, so
                    // the next click asks for a fresh session.
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null; //清空当前GSX会话
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", ex.Message));
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
            }
            catch (TimeoutException ex)
            {
                // Timeouts get the same cleanup but keep the stored session and flag untouched.
                bWork.ReportProgress(1);
                bWork.CancelAsync();
                btnGSXQuery.Enabled = true;
                _GSXRestAPIProxy.Abort();
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                // Any other exception goes through the same message matching as
                // CommunicationException, so a token or authorization message arriving as another
                // exception type is handled the same way.
                bWork.ReportProgress(1);
                bWork.CancelAsync();
                btnGSXQuery.Enabled = true;
                _GSXRestAPIProxy.Abort();
                if (ex.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ex.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null; //清空当前GSX会话
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", ex.Message));
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// This runs only for a pending order with a non-blank serial that differs from
        /// current_MSN, so leaving the box again with the same serial starts no second lookup.
        /// current_MSN is updated before the lookup, so a failed lookup is not repeated for that
        /// serial until it changes.
        /// </summary>
        private void MSN_Leave(object sender, EventArgs e)
        {
            if (Progress.Text == "待受理" && !string.IsNullOrEmpty(MSN.Text.Trim()) && MSN.Text.Trim() != current_MSN)
            {
                current_MSN = MSN.Text.Trim();
                string EEECode = getEEECodebyMSN(current_MSN);
                // Accessory device types, whose text contains 附件, use the fixed code 通用 instead of
                // the one derived from the serial.
                if (cbDeviceType.Text.Contains("附件"))
                {
                    EEECode = "通用";
                }
                ProductServiceProxy _BaseProxyService = new ProductServiceProxy();

                try
                {
                    IList<ProductInfo> _ProductInfo = new List<ProductInfo>();
                    _BaseProxyService.Open();
                    // Products are filtered by the EEE code and by the configuration description
                    // filled in by the last query.
                    _ProductInfo = _BaseProxyService.GetProductsByEEECode(EEECode, ConfigDescription.Text.Trim()).ToList();
                    // An empty result returns before the product list or _EEECodeProductInfos
                    // change.
                    if (_ProductInfo.Count <= 0)
                    {
                        MessageBox.Show("EEECode码或产品设备数据还没有维护进系统，请联系K9支持人员！", "根据EEECode获取产品信息为空");
                        return;
                    }

                    ProductNames.DataSource = _ProductInfo.OrderBy(p => p.ID).ToList();
                    _BaseProxyService.Close();

                    // The first product, in the service's order, whose code contains CH in any
                    // case is preselected. OrderBy keeps the same objects, so that item is found
                    // in the sorted list. WinForms raises SelectionChangeCommitted only for user
                    // selection, so its handler is called by hand.
                    if (_ProductInfo.Where(o => o.Code.ToUpper().Contains("CH")).Count() > 0)
                    {
                        ProductNames.SelectedItem = _ProductInfo.Where(o => o.Code.ToUpper().Contains("CH")).ToList()[0];
                        ProductNames_SelectionChangeCommitted(sender, e);
                    }
                    // _EEECodeProductInfos keeps the service's order, not the ID-sorted display
                    // order.
                    this._EEECodeProductInfos = _ProductInfo;
                }
                catch (CommunicationException ex_)
                {
                    // All three handlers abort the proxy and show the message under the same
                    // caption.
                    _BaseProxyService.Abort();
                    MessageBox.Show(ex_.Message, "根据EEECode获取产品信息失败");
                }
                catch (TimeoutException ex_)
                {
                    _BaseProxyService.Abort();
                    MessageBox.Show(ex_.Message, "根据EEECode获取产品信息失败");
                }
                catch (Exception ex_)
                {
                    _BaseProxyService.Abort();
                    MessageBox.Show(ex_.Message, "根据EEECode获取产品信息失败");
                }
            }
        }
        /// <summary>
        /// Returns 无匹配 for a blank serial or for any trimmed length other than 11, 12, 13 or 17
        /// characters.
        /// </summary>
        private string getEEECodebyMSN(string MSN)
        {
            string str = "无匹配";
            if (string.IsNullOrEmpty(MSN.Trim()))
            {
                return str;
            }
            if (MSN.Trim().Length == 11)
            {
                // With 11 characters it takes the last three, so ABCDEFGHIJK gives IJK.
                str = MSN.Trim().Substring(MSN.Trim().Length - 3);
            }
            if (MSN.Trim().Length == 12)
            {
                // With 12 characters it takes the last four, so ABCDEFGHIJKL gives IJKL.
                str = MSN.Trim().Substring(MSN.Trim().Length - 4);
            }
            if (MSN.Trim().Length == 13)
            {
                // With 13 characters it takes three characters starting four from the end,
                // dropping the last one, so ABCDEFGHIJKLM gives JKL.
                str = MSN.Trim().Substring(MSN.Trim().Length - 4, 3);
            }
            if (MSN.Trim().Length == 17)
            {
                // With 17 characters it takes four characters starting six from the end, dropping
                // the last two, so ABCDEFGHIJKLMNOPQ gives LMNO.
                str = MSN.Trim().Substring(MSN.Trim().Length - 6, 4);
            }
            return str;
        }

        private void cbProvince2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Picking a province reloads the city list from that province and copies its code into
            // regionCode2.
            Province province = ((Province)cbProvince2.SelectedItem);
            cbCity2.DataSource = province.GetCities();
            regionCode2.Text = province.Code;
        }
        private void btnGetProduct_Click_1(object sender, EventArgs e)
        {
            // Only the path is stored. The file must exist and be at most 5,000,000 bytes, so a
            // file of exactly that size passes.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (!File.Exists(openFileDialog.FileName))
                {
                    MessageBox.Show("选择的文件不存在！");
                    return;
                }
                long fileSize = new FileInfo(openFileDialog.FileName).Length;
                if (fileSize > 5000000)//M
                {
                    MessageBox.Show("文件不能大于5mb");
                    return;
                }
                this.textBox_fileData1.Text = openFileDialog.FileName;
            }
        }
        #region 零件信息编辑
        /// <summary>
        /// Builds a questions request for the current serial with repair strategy CA, blank
        /// identifier, code and option strings, and an empty part list for the caller to fill.
        /// </summary>
        private questionsRequestData getQuestionsRequestData()
        {
            questionsRequestData questionsRequestDatas = new questionsRequestData();
            questionsRequestDatas.alternateDeviceId = "";
            questionsRequestDatas.comptiaCode = "";
            questionsRequestDatas.coverageOptions = "";
            questionsRequestDatas.repairStrategy = "CA";
            questionsRequestDatas.serialNumber = MSN.Text.Trim();
            questionsRequestDatas.serviceType = "";
            questionsRequestDatas.partDetailsList = new List<partDetails>();
            return questionsRequestDatas;
        }

        /// <summary>
        /// 更新零件故障问题
        /// </summary>
        private void updatefetchQuestionsDetailsList(IList<fetchQuestionsDetails> list)
        {
            // The list is refilled in place instead of replaced, so anything holding this same
            // list object sees the new items. A null argument leaves it empty.
            this.fetchQuestionsDetailsList.Clear();
            if (list != null)
            {
                foreach (fetchQuestionsDetails item in list)
                {
                    this.fetchQuestionsDetailsList.Add(item);
                }
            }
        }
        #endregion

        #region 零件维修
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Parts can be added only once component symptom codes exist, because every new row's
            // component combo cell is bound to componentIssues.
            if (componentIssues.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("系统获取组件症状代码为空，请关掉此单重新打开！", "系统消息");
                return;
            }

            // The dialog receives the serial from textMSN, the product code, and the EEE code
            // derived from MSN.
            FrmGSXRestAPI_Part _Form = new FrmGSXRestAPI_Part();
            _Form._DeviceID = textMSN.Text;
            _Form._PartCode = textProductCode.Text.Trim();
            _Form._EEECode = getEEECodebyMSN(MSN.Text.Trim());
            if (string.IsNullOrEmpty(cbRepairStrategy.Text))
            {
                MessageBox.Show("请选择确认维修类型，再添加零件！", "系统消息"); return;
            }
            // The repair type is the text before the first hyphen, so AB-xyz gives AB.
            _Form._repairType = this.cbRepairStrategy.Text.Substring(0, this.cbRepairStrategy.Text.IndexOf('-'));
            if (string.IsNullOrEmpty(cbCoverageOptions.Text))
            {
                MessageBox.Show("请选择确认覆盖范围，再添加零件！", "系统消息"); return;
            }
            _Form._RepairComponIssues = new List<GSXRestAPI_RepairComponentIssue>();
            // Each symptom row becomes one issue of type TECH. Reproducibility keeps only its
            // first character, so A-xyz gives A, and priority is set only when its cell is not
            // empty.
            if (GV_ComponentIssues.Rows.Count > 0)
            {
                foreach (DataGridViewRow item in GV_ComponentIssues.Rows)
                {
                    GSXRestAPI_RepairComponentIssue _RepairComponentIssue = new GSXRestAPI_RepairComponentIssue();
                    _RepairComponentIssue.componentCode = item.Cells["GV_ComponentIssues_componentCode"].Value.ToString();
                    if (!string.IsNullOrEmpty(item.Cells["GV_ComponentIssues_reproducibility"].Value.ToString()))
                    {
                        _RepairComponentIssue.reproducibility = item.Cells["GV_ComponentIssues_reproducibility"].Value.ToString().Substring(0, 1);
                    }
                    if (!string.IsNullOrEmpty(item.Cells["GV_ComponentIssues_priority"].Value.ToString()))
                    {
                        _RepairComponentIssue.priority = MethodExtend.ObjectToInt32(item.Cells["GV_ComponentIssues_priority"].Value);
                    }
                    _RepairComponentIssue.type = "TECH";
                    _RepairComponentIssue.issueCode = item.Cells["GV_ComponentIssues_IssueCode"].Value.ToString();
                    _RepairComponentIssue.order = MethodExtend.ObjectToInt32(item.Cells["GV_ComponentIssues_order"].Value);
                    _Form._RepairComponIssues.Add(_RepairComponentIssue);
                }
            }
            // The coverage option sent is the combo's SelectedValue, not its display text.
            _Form._CoverageOption = cbCoverageOptions.SelectedValue.ToString();

            // The handler is attached before the modal dialog opens, so each part picked in it
            // adds one new repair row. Picking the same part twice adds two rows.
            _Form.GSXRestAPI_PartSelected += ((GSXRestAPI_PartLookupPartnerResponseInfo _iphonePartInfo) =>
            {
                int nRowIndex = GV_RepairDetail.Rows.Add(1);
                GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_partNumber"].Value = _iphonePartInfo.number;
                GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_partUsed"].Value = _iphonePartInfo.substitutePartNumber;
                GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_description"].Value = _iphonePartInfo.description;
                GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_ComponentCode"].Value = "";
                GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_issueCode"].Value = "";
                GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_reproducibility"].Value = "";
                GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_deviceID"].Value = "";
                GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_partType"].Value = _iphonePartInfo.typeCode;
                // Parts of type MOD are marked as taken from consigned stock, and every other type
                // is marked as not.
                if (_iphonePartInfo.typeCode == "MOD")
                {
                    GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_fromConsignedStock"].Value = "Y";
                }
                else
                {
                    GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_fromConsignedStock"].Value = "N";
                }

                // Coverage and pricing start empty. The combo sources bound below give their
                // choices: the part's pricing options by code, the coverage list last set by the
                // query, and the component symptoms. The issue-code cell is bound only once a
                // component is chosen.
                GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_coverageOption"].Value = "";
                GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_pricingOption"].Value = "";
                GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_exchangePrice"].Value = _iphonePartInfo.exchangePrice;
                GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_stockPrice"].Value = _iphonePartInfo.stockPrice;

                (GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_pricingOption"] as DataGridViewComboBoxCell).DataSource = _iphonePartInfo.pricingOptions;
                (GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_pricingOption"] as DataGridViewComboBoxCell).ValueMember = "code";
                (GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_pricingOption"] as DataGridViewComboBoxCell).DisplayMember = "code";

                (GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_coverageOption"] as DataGridViewComboBoxCell).DataSource = coverageOptionsTypeInfos;
                (GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_coverageOption"] as DataGridViewComboBoxCell).ValueMember = "typeValue";
                (GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_coverageOption"] as DataGridViewComboBoxCell).DisplayMember = "typeName";

                (GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_ComponentCode"] as DataGridViewComboBoxCell).DataSource = componentIssues;
                (GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_ComponentCode"] as DataGridViewComboBoxCell).ValueMember = "componentCode";
                (GV_RepairDetail.Rows[nRowIndex].Cells["GV_RepairDetail_ComponentCode"] as DataGridViewComboBoxCell).DisplayMember = "componentDescription";

            });
            // ShowDialog blocks until the part dialog closes, and rows are added through the
            // handler while it is open.
            _Form.ShowDialog();

        }
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Removes the current row only, and does nothing when there is none.
            if (this.GV_RepairDetail.CurrentRow != null)
            {
                this.GV_RepairDetail.Rows.Remove(GV_RepairDetail.CurrentRow);
            }
        }
        private void GV_RepairDetail_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only changes to the current cell count. This skips the values set in code when a
            // part row is added, as well as the issue-code reset below.
            if (GV_RepairDetail.CurrentCell == null || GV_RepairDetail.CurrentCell.RowIndex != e.RowIndex || GV_RepairDetail.CurrentCell.ColumnIndex != e.ColumnIndex) { return; }
            int nColumnIndex = GV_RepairDetail.CurrentCell.ColumnIndex;
            if (GV_RepairDetail.Columns[nColumnIndex].Name == "GV_RepairDetail_ComponentCode")
            {
                // The issue cell is cleared before its source changes, so it never holds a code
                // from the previous component's list. Its choices become the issues of the
                // component whose upper-cased code equals the chosen value.
                var componentCode = ((DataGridViewComboBoxCell)GV_RepairDetail.CurrentCell).Value;
                ((DataGridViewComboBoxCell)GV_RepairDetail.Rows[GV_RepairDetail.CurrentCell.RowIndex].Cells["GV_RepairDetail_issueCode"]).Value = null;
                ((DataGridViewComboBoxCell)(GV_RepairDetail.Rows[GV_RepairDetail.CurrentCell.RowIndex].Cells["GV_RepairDetail_issueCode"])).DataSource = this.componentIssues.Where(t => t.componentCode.ToUpper().Equals(componentCode)).First().issues;
                ((DataGridViewComboBoxCell)(GV_RepairDetail.Rows[GV_RepairDetail.CurrentCell.RowIndex].Cells["GV_RepairDetail_issueCode"])).ValueMember = "code";
                ((DataGridViewComboBoxCell)(GV_RepairDetail.Rows[GV_RepairDetail.CurrentCell.RowIndex].Cells["GV_RepairDetail_issueCode"])).DisplayMember = "description";
            }
        }

        #endregion
    }
}
