/*
 * Implements the submit, rollback, print and helper actions of the acceptance edit form, where one
 * submit button moves a repair order through stages chosen by the Progress text: creation,
 * detection, processing and pickup. Each stage checks form fields and builds a DTO from the
 * controls. It then calls the accept service through a proxy that is opened and closed around that
 * one call, and reloads the form from the returned package with InitFormData. Processing for a
 * node type containing "mono" may first create a GSX service-non-repair order through the REST
 * proxies. That path reuses or refreshes the GSX session cached on the current session, and the
 * beUseOldSesson field steers the next session request. Price fields recompute the discount rate
 * and receivable amount as the user types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using TALTARIA.Common.Context;
using TALTARIA.Common.Utils;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.ServiceProxy.SystemManage;
using TALTARIA.IServices.DTO;
using System.Text.RegularExpressions;
using TALTARIA.Utils;
using TALTARIA.Dialogs;
using System.Diagnostics;
using TALTARIA.IServices.DTO.GSXRestAPI;






namespace TALTARIA.Business
{
    public partial class AppleAcceptEditForm :Form
    {
        #region 事件绑定

        /// <summary>
        /// 检测
        /// </summary>
        private void Detect()
        {
            // Any failed check ends detection here, before a proxy is created or the service is
            // contacted.
            if (!ValidateDetect()) return;

            AcceptPackInfo info = GetDetectInfo();

            AcceptPackInfo newInfo = null;

            AcceptServiceProxy acceptServiceProxy = new AcceptServiceProxy();            

            // The proxy is opened and closed around the single call. On any exception it is
            // aborted instead of closed, because closing a faulted WCF channel can itself throw,
            // and the method returns without changing the form.
            try
            {
                acceptServiceProxy.Open();           
                newInfo = acceptServiceProxy.Detect(info);
                acceptServiceProxy.Close();
            }
            catch (CommunicationException commEx)
            {
                acceptServiceProxy.Abort();
                MessageBox.Show(commEx.Message);
                return;
            }
            catch (TimeoutException timeoutEx)
            {
                acceptServiceProxy.Abort();
                MessageBox.Show(timeoutEx.Message);
                return;
            }
            catch (Exception ex)
            {
                acceptServiceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            // The returned package replaces the form contents, so the controls show whatever stage
            // the service moved the order to.
            InitFormData(newInfo);
            MessageBox.Show("提交成功!");
        }
        #region 20210824配件报价的检测
        /// <summary>
        /// Returns false and shows a message only when the selected detect state's Type is "保修",
        /// QuotedPrice holds a value above one, and OutSendPrice is blank or holds one or less.
        /// Every other case passes. For example, a quote of 300 with an empty OutSendPrice fails, a
        /// quote of 300 with 120 passes, and a quote of 1 passes whatever OutSendPrice holds.
        /// </summary>
        private bool ValidateWHOutSendPrice()
        {
            // With no selected item the cast yields null and the Type access throws, so a detect
            // state must be selected before processing.
            DetectStateInfo selecteddetect = (DetectStateInfo)this.DetectState.SelectedItem;
            if (selecteddetect.Type!="保修")
            {
                return true;
            }
            if (!String.IsNullOrEmpty(this.QuotedPrice.Text.Trim()))
            {
                // Decimal.Parse throws on non-numeric text, so letters in either price box raise
                // an exception rather than a validation message.
                Decimal TotalQuotedPrice = Decimal.Parse(this.QuotedPrice.Text.Trim());
                if (TotalQuotedPrice > Decimal.One)
                {
                    //金额不为零时
                    if (String.IsNullOrEmpty(this.OutSendPrice.Text.Trim()))
                    {
                        MessageBox.Show( "Apple的保修有报价时，请在外送报价字段录入厂家的报价金额!");
                        return false;
                    }
                    else
                    {
                        Decimal TotalOutSendPrice = Decimal.Parse(this.OutSendPrice.Text.Trim());
                        if (TotalOutSendPrice <= Decimal.One)
                        {
                            MessageBox.Show("Apple的保修有报价时，外送报价金额要大于零!");
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }

        }
        #endregion
        /// <summary>
        /// 处理
        /// </summary>
        private void Process()
        {

            // An empty KGB serial number is accepted only after the user confirms with OK. Cancel
            // ends processing before any validation runs.
            if (String.IsNullOrEmpty(KGBMSN.Text.Trim()))
            {
                DialogResult dr = MessageBox.Show(string.Format("KGB序列号为空，确定要处理提交么？"), "KGB序列号检查确认", MessageBoxButtons.OKCancel);

                if (!(dr == DialogResult.OK))
                {
                    return;
                }
            }

            // validate data
            if (!ValidateProcess()) return;
            #region 20210824待外送配件报价检测
            // The warranty quote check runs after the general process validation, so its message
            // only appears once the other fields have passed.
            if (!ValidateWHOutSendPrice()) return;
            #endregion


            AcceptPackInfo newInfo = null;
            AcceptPackInfo1 info = GetProcessInfo();
            // A null info means GetProcessInfo rejected the form, and processing stops before the
            // button is disabled.
            if (info == null) return;

            // btnSubmit_Click re-enables the button in its finally block once Process returns by
            // any path.
            btnSubmit.Enabled = false;

            //20211028 当售后机检测为ONLY报价后退回的，提交是判断若未创建SNR订单且不修退回的机器，则自动创建一个SNR订单，并且回写状态
            if (!string.IsNullOrEmpty(this.AcceptNodeType) && this.AcceptNodeType.ToLower().Contains("mono"))
            {
                // The GSX order is created only for "不修退回" when SNRGNumber is still empty. A
                // successful creation fills that field, so a later submit skips this step. A
                // failed creation stops the submit, so the accept service is not called without
                // the order.
                if (this.ProcessMode.Text == "不修退回" && string.IsNullOrEmpty(this.SNRGNumber.Text.Trim()))
                {
                    MessageBox.Show("按照苹果的业务要求：MONO转送的售后机若不修退回，且未在GSX创建维修，则系统会自动创建一个服务非维修类型的订单到GSX，点击确定开始创建！");
                    if (CreateGSXSNRRepair())
                    {
                        MessageBox.Show("已经创建SNR订单成功！");
                    }
                    else
                    {
                        MessageBox.Show("创建SNR订单失败，请先自行创建，参考一栏请填写：DROPOFF CAN");
                        return;
                    }
                        
                }
            }

            


                // Only this proxy is opened and used; the service records the logged-in employee's
                // display name as the processor.
                AcceptServiceProxy proxy = new AcceptServiceProxy();

            AppleAspGSXServiceProxy proxyAppleGSX = new AppleAspGSXServiceProxy();
            // call service
            try
            {
                proxy.Open();
                newInfo = proxy.Process(info, SessionProvider.CurrentSession().LoginEmployee.DisplayName);
                proxy.Close();
            }
            catch (CommunicationException commEx)
            {
                proxy.Abort();
                proxyAppleGSX.Abort();
                //判断若是apple会话过期，则清空本地会话信息.
                if (commEx.Message.Contains("授权会话已经失效"))
                {
                    // Only this message text clears the cached Apple session; other communication
                    // failures leave it in place.
                    SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                MessageBox.Show(commEx.Message);
                return;
            }
            catch (TimeoutException timeoutEx)
            {
                proxy.Abort();
                proxyAppleGSX.Abort();
                MessageBox.Show(timeoutEx.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                proxyAppleGSX.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // On success the form is reloaded from the package returned by the service.
            InitFormData(newInfo);
            MessageBox.Show("提交成功!");
            

        }


        /// <summary>
        /// 新建SNR订单并且在GSX创建
        /// </summary>
        /// <returns></returns>
        private bool CreateGSXSNRRepair()
        {
            // FindString matches items whose text begins with the engineer name and returns -1
            // when none does. That case ends creation before any proxy is built.
            if (this.diagnosedByTechId.FindString(this.ProcessEngineer3.Text) < 0)
            {
                MessageBox.Show("选择的处理工程师没有GSX账号，请选择有绑定GSX账号的处理工程师!");
                return false;
            }

            // All three proxies are aborted in every catch. Only the accept proxy is explicitly
            // opened and closed here.
            GSXRestAPI_RepairServiceProxy GSXRepairproxy = new GSXRestAPI_RepairServiceProxy();
            GSXRestAPI_QueryServiceProxy GSXQueryproxy = new GSXRestAPI_QueryServiceProxy();
            AcceptServiceProxy proxy = new AcceptServiceProxy();

            try
            {
                // Because the request is built inside the try, exceptions from form parsing are
                // reported through the catches below and yield false. Examples are an unparsable
                // arrival date or an empty customer name.
                GSXRestAPI_RepairCreateRequestInfo info = GetSNR_RepairCreateRequestInfo();
                //1.判断token是否满足要求
                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null
                        || TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount == true)
                {
                    // A new GSX session is requested when none is cached or when the employee's
                    // BeMoreGSXAccount flag is true, so such employees get a fresh session on
                    // every creation. beUseOldSesson, set by earlier failures, is passed to the
                    // session request.
                    SessionProvider.CurrentSession()._GSXRestAPISesson = GSXQueryproxy.GetSession(TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }

                

                GSXRestAPI_CreateRepairPartnerResponseInfo responseinfo = GSXRepairproxy.CreateRepair(SessionProvider.CurrentSession()._GSXRestAPISesson,info);

                // A non-empty repairId marks success. The number, the filler's name and today's
                // date go into the SNR fields. The repair id is then recorded against this
                // acceptance id with type "SVNR" through the accept service.
                if (!string.IsNullOrEmpty(responseinfo.repairId))
                {
                    SNRGNumber.Text = responseinfo.repairId;
                    SNRGNumberFiller.Text = TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.DisplayName;
                    SNRGNumberFillTime.Text = System.DateTime.Now.ToString("yyyy-MM-dd");

                    proxy.Open();

                    proxy.UpdateFactorySystemInfoByAPI(id, responseinfo.repairId, TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.DisplayName, System.DateTime.Now, "SVNR");

                    proxy.Close();
                    return true;

                }
                else
                {
                    // On failure, the messages of every outcome reason are joined with a trailing
                    // semicolon after each, so two reasons give "a;b;". They are shown after the
                    // outcome action.
                    string OutcomeReasonCodes = "";

                    foreach (GSXRestAPI_RepairOutcomeReason outcomeReason in responseinfo.outcome.reasons)
                    {
                        OutcomeReasonCodes = OutcomeReasonCodes + outcomeReason.messages + ";";
                    }

                    MessageBox.Show(responseinfo.outcome.action + ": " + OutcomeReasonCodes, "GSXRestAPI创建维修失败");
                    return false;
                }


            }
            catch (CommunicationException commEx)
            {
                GSXRepairproxy.Abort();
                GSXQueryproxy.Abort();
                proxy.Abort();
                // AUTH_TOKEN_STILL_ACTIVE clears the cached session and sets beUseOldSesson to
                // true for the next attempt. An unauthorized failure clears it and sets the flag
                // to false. Both checks ignore letter case, and the user must submit again either
                // way.
                if (commEx.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                ////20211019 判断授权问题，重新创建apple会话
                else if (commEx.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", commEx.Message));
                }
                else {
                    MessageBox.Show(commEx.Message);
                }
                return false;
            }
            catch (TimeoutException timeoutEx)
            {
                GSXRepairproxy.Abort();
                GSXQueryproxy.Abort();
                proxy.Abort();
                MessageBox.Show(timeoutEx.Message, "GSXRestAPI创建维修失败");
                return false;
            }
            catch (Exception ex)
            {
                GSXRepairproxy.Abort();
                GSXQueryproxy.Abort();
                proxy.Abort();
                // Same session handling as the CommunicationException branch, applied to the text
                // of any other exception.
                if (ex.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                ////20211019 判断授权问题，重新创建apple会话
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
                return false;
            }
        }
        /// <summary>
        /// Builds the GSX create-repair request for a service-non-repair order from the form
        /// controls. As side effects it rewrites TECHNICIAN, textBoxCompany, textBox_billTo and
        /// poNumber, as well as the second province, city and region controls.
        /// </summary>
        private GSXRestAPI_RepairCreateRequestInfo GetSNR_RepairCreateRequestInfo()
        {
            GSXRestAPI_RepairCreateRequestInfo info = new GSXRestAPI_RepairCreateRequestInfo();

            info.notes = new List<GSXRestAPI_BaseNote>();
            // The customer intake note is added only when a fault description was entered.
            if (!string.IsNullOrEmpty(this.FaultDescription.Text.Trim()))
            {
                GSXRestAPI_BaseNote CUSTOMERNOTESnote = new GSXRestAPI_BaseNote();
                CUSTOMERNOTESnote.content = this.FaultDescription.Text.Trim();
                CUSTOMERNOTESnote.type = "CUSTOMER_INTAKE_NOTES";
                info.notes.Add(CUSTOMERNOTESnote);
            }
            // Because ", " is always inserted, the trimmed text is never empty even when both
            // parts are blank, so the technician note below is always added.
            this.TECHNICIAN.Text = this.DetectResult.Text.Trim() + ", " + this.PreProcessMode.Text.Trim();

            
            if (!string.IsNullOrEmpty(this.TECHNICIAN.Text.Trim()))
            {
                // An invoice number made only of digits counts as an invoice. The company becomes
                // "FPY", the bill-to box gets the number, and the invoice number, date and amount
                // are appended. Otherwise the company is "FPN" with NA placeholders. For example,
                // "12345" matches, while "A123" or "12 34" do not.
                Regex reg = new Regex(@"^\d+$");
                if (!string.IsNullOrEmpty(this.InvoiceNo.Text.Trim()) && reg.IsMatch(this.InvoiceNo.Text.Trim()))
                {
                    this.textBoxCompany.Text = "FPY";
                    this.textBox_billTo.Text = InvoiceNo.Text.Trim();

                    
                    this.TECHNICIAN.Text = this.TECHNICIAN.Text + "\r\n" + this.NodeDealer.Text + "\r\n发票号码" + this.InvoiceNo.Text.Trim() + "_发票日期" + this.BuyDate.Text + "_发票金额" + this.InvoiceTotal.Text + "元";
                }
                else
                {
                    this.textBoxCompany.Text = "FPN";
                    this.TECHNICIAN.Text = this.TECHNICIAN.Text + "\r\n" + this.NodeDealer.Text + "\r\n发票号码NA_发票日期NA_发票金额NA元";
                }

                GSXRestAPI_BaseNote TECHNICIANnote = new GSXRestAPI_BaseNote();
                TECHNICIANnote.content = this.TECHNICIAN.Text.Trim();
                TECHNICIANnote.type = "TECHNICIAN";
                info.notes.Add(TECHNICIANnote);

            }

            info.contactCustomerForRequote = false;
            // Fixed values mark the order as an indirect SVNR repair with reference "DROPOFF CAN",
            // the same reference Process asks users to enter when creating the order themselves.
            info.repairClassification = "INDIRECT";
            info.repairType = "SVNR";
            info.referenceNumber = "DROPOFF CAN";

            info.serviceNonRepairType = "SRC";

            // The arrival time is shifted back eight hours and formatted with a trailing Z, so
            // 16:30 becomes 08:30 on the same day. Text that cannot be parsed throws.
            info.unitReceivedDateTime = DateTime.Parse(this.UnitArrivedTime.Text.Trim()).AddHours(-8.0).ToString("yyyy-MM-ddTHH:mm:ssZ");
            info.repairFlags_markComplete = false;
            info.repairFlags_requestReviewByApple = false;
            info.boxRequired = false;
            info.loanerStockUnavailable = false;
            info.reservationId = "";
            DetectStateInfo detectState = DetectState.SelectedItem as DetectStateInfo;
            // The PO number is the node API prefix, a tag and the acceptance id. The tag is TYB
            // for type "保修" and TYF for "非保修". Otherwise it is TYT or TYH when the name contains
            // "退机" or "换机", with types checked before names. If nothing matches, poNumber keeps
            // its previous text.
            if (detectState.Type == "保修")
            {
                this.poNumber.Text = TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeAPIPreCode + "TYB" + this.textBox_AcceptID.Text;
            }
            else if (detectState.Type == "非保修")
            {
                this.poNumber.Text = TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeAPIPreCode + "TYF" + this.textBox_AcceptID.Text;
            }
            else if(detectState.Names.IndexOf("退机") >= 0)
            {
                this.poNumber.Text = TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeAPIPreCode + "TYT" + this.textBox_AcceptID.Text;
            }
            else if(detectState.Names.IndexOf("换机") >= 0)
            {
                this.poNumber.Text = TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeAPIPreCode + "TYH" + this.textBox_AcceptID.Text;
            }
            info.purchaseOrderNumber = this.poNumber.Text.Trim();
            info.componentIssues = new List<GSXRestAPI_RepairComponentIssue>();
            // Each grid row becomes a "TECH" component issue. Reproducibility keeps only its first
            // character, and priority is set only when its cell text is non-empty. Every cell is
            // read through ToString, so each one read must hold a value.
            if (this.GV_ComponentIssues.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in this.GV_ComponentIssues.Rows)
                {
                    GSXRestAPI_RepairComponentIssue issue = new GSXRestAPI_RepairComponentIssue();
                    issue.componentCode = row.Cells["GV_ComponentIssues_componentCode"].Value.ToString();
                    if (!string.IsNullOrEmpty(row.Cells["GV_ComponentIssues_reproducibility"].Value.ToString()))
                    {
                        issue.reproducibility = row.Cells["GV_ComponentIssues_reproducibility"].Value.ToString().Substring(0, 1);
                    }
                    if (!string.IsNullOrEmpty(row.Cells["GV_ComponentIssues_priority"].Value.ToString()))
                    {
                        issue.priority = MethodExtend.ObjectToInt32(row.Cells["GV_ComponentIssues_priority"].Value);
                    }
                    issue.type = "TECH";
                    issue.issueCode = row.Cells["GV_ComponentIssues_IssueCode"].Value.ToString();
                    issue.order = MethodExtend.ObjectToInt32(row.Cells["GV_ComponentIssues_order"].Value);
                    info.componentIssues.Add(issue);
                }
            }
            info.consumerLaw = "SVC";
            info.device = new GSXRestAPI_RepairDeviceReq();
            info.device.id = MSN.Text.Trim().ToUpper();
            // FindString returns -1 when not found; CreateGSXSNRRepair has already rejected that
            // case.
            if (this.diagnosedByTechId.FindString(this.ProcessEngineer3.Text) >= 0)
            {
                // Selecting the matched item makes SelectedValue return that engineer's tech id.
                this.diagnosedByTechId.SelectedIndex = this.diagnosedByTechId.FindString(this.ProcessEngineer3.Text);
                info.techId = diagnosedByTechId.SelectedValue.ToString();
            }


            if(!string.IsNullOrEmpty(cbProvince.Text))
            {
                // The second province box mirrors the first by text. Its city list is then
                // reloaded from the chosen province before the city is matched by the first city
                // box's text.
                this.cbProvince2.SelectedIndex = this.cbProvince2.FindString(this.cbProvince.Text);
            }

            if (!string.IsNullOrEmpty(cbProvince2.Text))
            {
                Province SelectedProvince = this.cbProvince2.SelectedItem as Province;
                cbCity2.DataSource = SelectedProvince.GetCities();
                this.cbCity2.SelectedIndex = this.cbCity2.FindString(this.cbCity.Text);
            }

            if (!string.IsNullOrEmpty(regionCode.Text))
            {
                this.regionCode2.Text = this.regionCode.Text;
            }
            
            
            // The city sent is cbCity2's selected value, so a city must have been matched above.
            info.customer_address_city = this.cbCity2.SelectedValue.ToString();

            info.customer_address_countryCode = "CHN";
            info.customer_address_county = "";
            info.customer_address_line1 = this.CustomerAddr.Text;
            info.customer_address_line2 = this.textBoxAddress2.Text.Trim();
            info.customer_address_line3 = this.TECHNICIAN2.Text.Trim();
            info.customer_address_line4 = "";
            info.customer_address_postalCode = TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodePostCode.ToUpper();
            info.customer_address_stateCode = this.regionCode.Text;
            info.customer_type = "CONSUMER";
            // The company name joins the FPY or FPN marker chosen above with "_DT" and the
            // formatted acceptance time.
            info.customer_companyName = this.textBoxCompany.Text.Trim() + "_DT" + DateTime.Parse(this.AcceptTime.Text.Trim()).ToString("yyyyMMddTTmm");
            // A blank email is replaced by a fixed refusal address, so the request always carries
            // one.
            if (!string.IsNullOrEmpty(this.CustomerEmail.Text))
            {
                info.customer_emailAddress = this.CustomerEmail.Text;
            }
            else
            {
                info.customer_emailAddress = "refused@apple.com";
            }

            // The first character of the trimmed customer name becomes the last name and the rest
            // becomes the first name, so "ABC" gives lastName "A" and firstName "BC". An empty
            // name makes Substring throw.
            info.customer_firstName = this.Customer.Text.Trim().Substring(1, this.Customer.Text.Trim().Length - 1);
            info.customer_lastName = this.Customer.Text.Trim().Substring(0, 1);
            info.customer_middleInitial = "";
            info.customer_primaryPhone = CustomerMobile.Text;
            info.customer_primarySMSProvider="";
            info.customer_secondaryContact="";
            info.customer_secondaryPhone = "";
            info.customer_sendSMSOnPrimaryPhone=false;
            info.customer_type="";
            return info;
        }

        /// <summary>
        /// 取机
        /// </summary>
        private void Take()
        {
            int emploeeNodeID = TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeID;
            // Confirmation is asked only when the accepting and repairing nodes differ and the
            // employee is not at the accepting node. Answering No cancels pickup.
            if (_acceptNodeID != _repairNodeID)
            {// 异地操作
                if (emploeeNodeID != _acceptNodeID)
                {
                    DialogResult dr = MessageBox.Show("此机是受理机构转送上来的，是否确认要在本机构取机?", "异地取机提示", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.No) return;
                }
            }
            // validate data
            if (!ValidateTake()) return;
            // Pickup requires a factory order number; the message asks users without one to record
            // the reason in that field instead.
            if (string.IsNullOrEmpty(this.FactorySystemNo.Text.Trim()))
            {
                MessageBox.Show("苹果受理单取机，厂家单号不能为空，若没有挂单，请在厂家单号字段备注原因!");
                return;
            }
            else
            {//如果厂家单号不为空验证是否具有未完成的更换维修类型
                AcceptQueryServiceProxy proxy1 = new AcceptQueryServiceProxy();
                int checkvalue = 0;
                // The return-property check runs only when a NewIMEI is entered; otherwise
                // checkvalue stays 0 and no warning appears. A positive result means the
                // requisition for that IMEI is still unreturned. Confirming lets pickup continue
                // with the consequence the message describes.
                if (!string.IsNullOrEmpty(this.NewIMEI.Text.Trim()))
                {
                    try
                    {
                        proxy1.Open();
                        checkvalue = proxy1.CheckReturnProperty(this.id, this.NewIMEI.Text.Trim());
                        proxy1.Close();
                    }
                    catch (CommunicationException commEx)
                    {
                        proxy1.Abort();
                        MessageBox.Show(commEx.Message);
                        return;
                    }
                    catch (TimeoutException timeoutEx)
                    {
                        proxy1.Abort();
                        MessageBox.Show(timeoutEx.Message);
                        return;
                    }
                    catch (Exception ex)
                    {
                        proxy1.Abort();
                        MessageBox.Show(ex.Message);
                        return;
                    }
                }
            

                if (checkvalue > 0)
                {
                    DialogResult dr = MessageBox.Show("注意，请查验取机实物的IMEI是否等于换新IMEI，因检测到本受理单换新IMEI对应的领料明细尚未退料，如果点击确定完成取机操作，系统会锁定该领料明细的退料属性为退废料，不允许退好料。","取机提示", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.No) return;
                }
            }

            //寄回时，检测单号必须先输入
            if (!string.IsNullOrEmpty(this.TrackingNumber.Text.Trim()))
            {
                if(string.IsNullOrEmpty(this.ReturnTrackingNumber.Text.Trim()) )
                {
                    MessageBox.Show("寄回的物流单号不能为空!");
                    return;
                }
            }
            
            AcceptPackInfo newInfo = null;

            // Pickup sends a plain AcceptInfo built from the form rather than a package.
            AcceptInfo info = GetTakeInfo();

            AcceptServiceProxy proxy = new AcceptServiceProxy();
            // call service
            try
            {
                proxy.Open();
                newInfo = proxy.Take(info);
                proxy.Close();
            }
            catch (CommunicationException commEx)
            {
                proxy.Abort();
                MessageBox.Show(commEx.Message);
                return;
            }
            catch (TimeoutException timeoutEx)
            {
                proxy.Abort();
                MessageBox.Show(timeoutEx.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            InitFormData(newInfo);
            MessageBox.Show("提交成功!");

        }
        private void ProductFamily_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void ProductType_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }
        private void ProductNames_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Picking a product copies its code, type and family into the form. It also stores the
            // brand in accept_Brand, which printing and the repair-code lookup later read.
            ProductInfo itemInfo = (ProductInfo)ProductNames.SelectedItem;
            ProductCode.Text = itemInfo.Code;
            ProductType.Text = itemInfo.Type;
            ProductFamily.Text = itemInfo.Family;
            accept_Brand = itemInfo.Brand;
        }
        private void CustomerType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The dealer selection is cleared on every change. It is re-enabled for "经销商" and
            // "寄修用户", and the latter also preselects "终端用户".
            NodeDealer.SelectedIndex = -1;
            if (CustomerType.SelectedItem.ToString().Equals("经销商"))
                NodeDealer.Enabled = true;
            else if (CustomerType.SelectedItem.ToString().Equals("寄修用户"))
            {
                NodeDealer.Enabled = true;
                NodeDealer.SelectedIndex = NodeDealer.FindString("终端用户");
            }
            else
                NodeDealer.Enabled = false;
        }

        private void IMEI_TextChanged(object sender, EventArgs e)
        {
            // The label shows the current character count of the IMEI box.
            this.lblIMEILength.Text = this.IMEI.TextLength.ToString();
        } 
        #endregion

        private void Discount_TextChanged(object sender, EventArgs e)
        {
            // Discount edits recompute prices through SetPriceInfo.
            SetPriceInfo();
        }
        private void QuotedPrice_TextChanged(object sender, EventArgs e)
        {
            string qprice = QuotedPrice.Text.Trim();
            // A blank or "0" quote clears the outgoing quote, since no outgoing price applies
            // without a quote.
            if (qprice == "" || qprice == "0") OutSendPrice.Text = "";
            // A lone "-" is skipped so a negative number can be typed without parsing mid-entry.
            if (qprice == "" || qprice == "-") return;
            decimal price;
            if (!decimal.TryParse(qprice, out price)) return;
            string tq0 = Discount3.Text.Trim();
            decimal p0 = 0;
            // An empty Discount3 counts as zero, while non-numeric text leaves the computed fields
            // unchanged. For example, a quote of 200 with a discount of 50 gives rate 0.25 and
            // receivable 150.
            if (tq0 != "" && !decimal.TryParse(tq0, out p0)) return;
            if (price != 0)
            {
                // The rate is discount divided by quote, rounded to two decimals. The zero-quote
                // branch avoids dividing by zero.
                DiscountRate3.Text = (Math.Round(p0 / price, 2)).ToString();
            }
            else
            {
                DiscountRate3.Text = "0";
            }

            ReceivablePrice3.Text = (price - p0).ToString();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            btnSubmit.Enabled = false;
            try
            {
                // Progress text that matches no case leaves the submit with no effect.
                switch (Progress.Text)
                {
                    case "待受理":
                        Create();
                        break;
                    case "待检测":
                        Detect();
                        break;
                    case "待处理":
                        Process();
                        break;
                    case "待取机":
                        Take();
                        break;

                }
            }
            finally
            {
                btnSubmit.Enabled = true;
            }
        }

        /// <summary>
        /// Returns true only when an SMS record exists for the phone, the current time is still
        /// earlier than its OverTime, and the trimmed TxtCode equals AuthCode exactly. Service
        /// errors are shown and return false.
        /// </summary>
        private bool valiCode(string phone)
        {
            SysavioSMSServiceProxy proxy1 = new SysavioSMSServiceProxy();
            ESMSInfo e = null;

            try
            {
                proxy1.Open();
                e = proxy1.GetSMSInfo(phone);
                proxy1.Close();
            }
            catch (CommunicationException commEx)
            {
                proxy1.Abort();
                MessageBox.Show(commEx.Message);
                return false;
            }
            catch (TimeoutException timeoutEx)
            {
                proxy1.Abort();
                MessageBox.Show(timeoutEx.Message);
                return false;
            }
            catch (Exception ex)
            {
                proxy1.Abort();
                MessageBox.Show(ex.Message);
                return false;
            }


            if (e != null)
            {
                if (System.DateTime.Now.CompareTo(e.OverTime) <= -1 && e.AuthCode == this.TxtCode.Text.Trim())
                {
                    return true;
                }else
                {
                    return false;
                }
            }
            else
            {
                
                return false;
            }

        }
        /// <summary>
        /// 回滚
        /// </summary>
        private void btnRollback_Click(object sender, EventArgs e)
        {
            AcceptPackInfo newInfo = null;
            AcceptServiceProxy proxy = new AcceptServiceProxy();
            try
            {
                proxy.Open();
                // The service rolls back the order with this id, recording the employee's display
                // name, and the returned package refreshes the form.
                newInfo = proxy.Rollback(id, SessionProvider.CurrentSession().LoginEmployee.DisplayName);
                proxy.Close();
            }
            catch (CommunicationException commEx)
            {
                proxy.Abort();
                MessageBox.Show(commEx.Message);
                return;
            }
            catch (TimeoutException timeoutEx)
            {
                proxy.Abort();
                MessageBox.Show(timeoutEx.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            InitFormData(newInfo);
            MessageBox.Show("回滚成功!");
        }
        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog and reports Cancel to the
            // caller.
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // An id of 0 means the order has not been saved, so there is nothing to print.
            if (id == 0)
            {
                MessageBox.Show("请先提交再打印！");
                return;
            }
            // int.Parse throws if PrintTimes does not hold a number. The limit check runs before
            // the print record is added.
            int times = int.Parse(PrintTimes.Text);
            if (times >= _MaxPrintTimes)
            {
                MessageBox.Show(string.Format("最多允许打印{0}次！", _MaxPrintTimes));
                return;
            }

            AcceptQueryServiceProxy proxy = new AcceptQueryServiceProxy();
            PrintRecordInfo1 info = new PrintRecordInfo1();
            try
            {              
                proxy.Open();
                // The service records the print and returns the updated count and a check code,
                // which are copied into the count box and the three check-code boxes.
                info = proxy.AddPrintRecord(id, SessionProvider.CurrentSession().LoginEmployee.DisplayName);               
                proxy.Close();
            }
            catch (CommunicationException commEx)
            {
                proxy.Abort();
                MessageBox.Show(commEx.Message);
                return;
            }
            catch (TimeoutException timeoutEx)
            {
                proxy.Abort();
                MessageBox.Show(timeoutEx.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            PrintTimes.Text = info.PrintTimes.ToString();
            CheckCode2.Text = info.CheckCode;
            CheckCode3.Text = info.CheckCode;
            CheckCode4.Text = info.CheckCode;

            string TemplateStr = "";
            // The MONO template is chosen from the print record's isMONO flag. The pickup stage
            // uses "Accept_Take" regardless of that flag.
            if (info.isMONO)
                TemplateStr = "Accept_MONO";
            else
                TemplateStr = "Accept";
            // The brand is passed without its first two characters, so accept_Brand must hold at
            // least two characters.
            if (Progress.Text.Trim().Equals("待取机"))
                Helpers.GridReportPrintHelper.Print("Accept_Take", accept_Brand.Substring(2), id);
            else
                Helpers.GridReportPrintHelper.Print(TemplateStr, accept_Brand.Substring(2), id);
            MessageBox.Show("打印成功！");


        }
        /// <summary>
        /// 留言板
        /// </summary>
        private void btnNotePad_Click(object sender, EventArgs e)
        {
            // The notebook dialog receives the acceptance id and node names and is shown modally.
            TALTARIA.Business.NoteBookForm dlg = new TALTARIA.Business.NoteBookForm();
            dlg.AcceptID = id;
            dlg.AcceptNode= AcceptNode.Text;
            dlg.OutSendNodeNames = OutSendNodeNames.Text;
            dlg.ShowDialog();

            
        }

        private void mnuDetailAdd_Click(object sender, EventArgs e)
        {
            // Rows are added directly only when the grid is unbound. A data-bound DataGridView
            // rejects Rows.Add, so the menu item does nothing in that case.
            if (dataGridView1.DataSource != null) return;
            RepairCodeView dlg = new RepairCodeView();
            // The first BrandInfoList entry whose Names equals accept_Brand supplies the brand id.
            // With no match, indexing the empty list throws.
            dlg._BrandID = BrandInfoList.Where(o => o.Names == accept_Brand).ToList()[0].ID;
            // Each repair code the dialog reports appends one row with its id, name and code, so
            // several selections add several rows.
            dlg.RepairCodeSelected += delegate(RepairCodeInfo repairCodeInfo)
            {
                int rowID = dataGridView1.Rows.Add(1);
                dataGridView1.Rows[rowID].Cells["ProcessID"].Value = repairCodeInfo.ID;
                dataGridView1.Rows[rowID].Cells["ProcessNames"].Value = repairCodeInfo.Names;
                dataGridView1.Rows[rowID].Cells["ProcessCode"].Value = repairCodeInfo.Code;
            };
            dlg.ShowDialog();
        }

    }
}
