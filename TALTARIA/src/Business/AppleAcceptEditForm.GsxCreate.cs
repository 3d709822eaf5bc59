/*
 * Partial form logic for creating a repair from an acceptance record and for a few single-call
 * buttons. GSXRestAPI_CreatRepair builds a create-repair request and checks it locally. It then
 * sends the request through the repair service proxy and writes the returned repair ID back to the
 * form, the acceptance record and, for some customers, an SMS. tabAccept_SelectedIndexChanged
 * prefills the creation tab's controls from the acceptance fields, but only while no repair
 * strategy has been chosen. The API session cached on the current SessionProvider session is
 * shared across submits: it is fetched lazily and cleared on auth errors, and beUseOldSesson
 * steers the next fetch. The remaining handlers each open one service proxy and make one call; on
 * any failure they abort the proxy and show the message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.ServiceProxy.SystemManage;
using TALTARIA.Utils;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;

namespace TALTARIA.Business
{
    public partial class AppleAcceptEditForm : Form
    {
        /// <summary>
        /// Runs local checks in a fixed order: request built, service-limit rule, duplicate parts,
        /// then the required 011- parts for carry-in. Each failing check shows a message and
        /// returns before anything is sent. btnAskForBillNo is disabled only after all checks pass,
        /// and is re-enabled on success, on API rejection and in each catch.
        /// </summary>
        private void GSXRestAPI_CreatRepair()
        {
            // Get_RepairCreateRequestInfo returns null when the request can't be built; nothing is
            // sent in that case.
            TALTARIA.IServices.DTO.GSXRestAPI.GSXRestAPI_RepairCreateRequestInfo _requestyinfo = Get_RepairCreateRequestInfo();
            if (_requestyinfo == null)
                return;

            // Copies each collected outcome message's id and value from the actions field into the
            // request. When there are none, the request's actions are left as the builder set
            // them.
            if (actions.Count > 0)
            {
                _requestyinfo.actions = new List<TALTARIA.IServices.DTO.GSXRestAPI.RepairOutcomeMessages>();
                foreach (TALTARIA.IServices.DTO.GSXRestAPI.GSXRestAPI_RepairOutcomeMessage message in actions)
                {
                    TALTARIA.IServices.DTO.GSXRestAPI.RepairOutcomeMessages _action_ = new TALTARIA.IServices.DTO.GSXRestAPI.RepairOutcomeMessages();
                    _action_.id = message.id;
                    _action_.value = message.value;
                    _requestyinfo.actions.Add(_action_);
                }
            }
            // Ticking checkBox_DRC overrides whatever repair type the builder set with WUMC.
            if (checkBox_DRC.Checked == true)
            {
                _requestyinfo.repairType = "WUMC";
            }
            // A service-limited device may go ahead as CIN-CarryIn only when IgnoreLimited is
            // ticked; otherwise the user is pointed to Mail-In and nothing is sent.
            if (FactoryServerHOLD.Checked && !IgnoreLimited.Checked && cbRepairStrategy.Text == "CIN-CarryIn")
            {
                MessageBox.Show("该设备存在服务受限请转到Mail-In挂单，如果需要继续CarryIn挂单，请勾选忽略服务受限检查（对于15天内非NPO的机器，即便API反馈是服务受限，可以忽略并执行普通Carry in维修。）!");
                return;
            }

            //3685需求：维修机器是iphone XR、XS、11、12、SE就必须追加零件 011-00214，011-00213；
            //需求：机器是iphone X就必须追加零件 011-00214，011-00212，011-00213；
            ////需求：机器是iphone 8、iphone 8 plus就必须追加零件 011-00214，011-00212；
            if (_requestyinfo.parts != null && _requestyinfo.parts.Count > 0)
            {
                #region 同一零件代码是否重复录入
                // Groups parts by number; any group larger than one is a duplicate. For example,
                // numbers A, B, A give one group with key A and count 2. The message names only
                // the first duplicate found.
                var query = from d in _requestyinfo.parts
                            group d by d.number into g
                            where g.Count() > 1
                            select new
                            {
                                key = g.Key,
                                count = g.Count()
                            };

                if (query.Count() > 0)
                {
                    MessageBox.Show(string.Format("选择的零件代码:{0}不允许重复录入!", query.First().key));
                    return;
                }
                #endregion

                #region 3685需求
                // The 011- accessory rules apply only to carry-in; every other strategy skips
                // them.
                if (cbRepairStrategy.Text.Equals("CIN-CarryIn"))
                {
                    // Splits part numbers into two ';'-joined strings: those containing 011- and
                    // all others. For example, parts X, 011-00214, 011-00213 give _S_no_011 = X
                    // and _011 = 011-00214;011-00213.
                    string _S_no_011 = "";
                    string _011 = "";
                    foreach (TALTARIA.IServices.DTO.GSXRestAPI.GSXRestAPI_RepairPart _part in _requestyinfo.parts)
                    {
                        if (_part.number.Contains("011-"))
                        {
                            if (string.IsNullOrEmpty(_011))
                            {
                                _011 = _part.number;
                            }
                            else
                            {
                                _011 = _011 + ";" + _part.number;
                            }
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(_S_no_011))
                            {
                                _S_no_011 = _part.number;
                            }
                            else
                            {
                                _S_no_011 = _S_no_011 + ";" + _part.number;
                            }
                        }
                    }
                    // Split on an empty string yields one empty element, so _011s.Count() is 1
                    // when no 011- part was entered. That count fails both the count-2 and count-3
                    // rules below.
                    string[] _nos = _S_no_011.Split(';');//011-不需要验证的零件号
                    string[] _011s = _011.Split(';');//011-需要验证的零件号

                    // Each non-011 part is looked up in IPHONE8Display, IPHONE8Battery,
                    // IPHONEXBatteryDiplay and IPHONEXBattery; a part found in none of them
                    // passes.
                    if (!string.IsNullOrEmpty(_S_no_011.Trim()) && _nos.Count()>0)
                    {
                        foreach (var _q in _nos)
                        {
                            // This compares the whole joined string, so it passes only when
                            // 011-00214 is the single 011- part entered.
                            if (IPHONE8Display.Contains(_q))
                            {
                                if (!_011.Equals("011-00214"))
                                {
                                    MessageBox.Show(string.Format("零件是iPhone8的Display零件，则追加的零件必须有011-00214，不允许有其他的011零件!"));
                                    return;
                                }
                            }
                            else if (IPHONE8Battery.Contains(_q))
                            {
                                // Contains works on the joined string, so the exact count of two
                                // is what rules out extra 011- parts beyond 011-00212 and
                                // 011-00214.
                                if (!(_011s.Count() == 2 && _011.Contains("011-00212") && _011.Contains("011-00214")))
                                {
                                    MessageBox.Show(string.Format("零件是iPhone8、iPhone8 Plus的Battery零件，则追加的零件必须有011-00212，011-00214，不允许有其他的011零件!"));
                                    return;
                                }
                            }
                            // This is a separate if, not else-if, so one part can be checked by a
                            // rule from the first pair and again by a rule from the second pair.
                            if (IPHONEXBatteryDiplay.Contains(_q))
                            {
                                if (!(_011s.Count() == 2 && _011.Contains("011-00214") && _011.Contains("011-00213")))
                                {
                                    MessageBox.Show(string.Format("零件是iPhone XR、XS、11、12、SE的零件，则追加的零件必须有011-00214，011-00213，不允许有其他的011零件!"));
                                    return;
                                }
                            }
                            else if (IPHONEXBattery.Contains(_q))
                            {
                                // Needs exactly three entries covering 011-00214, 011-00212 and
                                // 011-00213. The two-entry example above would be rejected here.
                                if (!(_011s.Count() == 3 && _011.Contains("011-00214") && _011.Contains("011-00212") && _011.Contains("011-00213")))
                                {
                                    MessageBox.Show(string.Format("零件是iPhone X的Battery零件，则追加的零件必须有011-00214，011-00212，011-00213，不允许有其他的011零件!"));
                                    return;
                                }
                            }
                        }
                    }
                }
                #endregion

            }
            // Disabled while the call runs so the request can't be sent twice; each path below
            // turns it back on.
            btnAskForBillNo.Enabled = false;
            GSXRestAPI_RepairServiceProxy _rapiservice = new GSXRestAPI_RepairServiceProxy();
            GSXRestAPI_QueryServiceProxy _qapiservice = new GSXRestAPI_QueryServiceProxy();
            AcceptServiceProxy _bservice = new AcceptServiceProxy();
            SysavioSMSServiceProxy _SMSservice = new SysavioSMSServiceProxy();
            try
            {
                // Fetches a session when none is cached, and on every submit for employees with
                // BeMoreGSXAccount set. beUseOldSesson is passed through to GetSession and is set
                // by the auth-error handlers below.
                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount)
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = _qapiservice.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }
                TALTARIA.IServices.DTO.GSXRestAPI.GSXRestAPI_CreateRepairPartnerResponseInfo _apiresult = _rapiservice.CreateRepair(SessionProvider.CurrentSession()._GSXRestAPISesson, _requestyinfo);
                // A non-empty repairId means the repair was created; otherwise outcome carries the
                // action and reasons shown to the user.
                if (!string.IsNullOrEmpty(_apiresult.repairId))
                {
                    #region 回写界面
                    // The strategy text before the first '-' picks the write-back; for example,
                    // SVNR-... gives SVNR. That branch fills the SNRG fields and saves the ID as
                    // type SVNR stamped with the current time.
                    if (cbRepairStrategy.Text.Substring(0, cbRepairStrategy.Text.IndexOf('-')) == "SVNR")
                    {
                        SNRGNumber.Text = _apiresult.repairId;
                        SNRGNumberFiller.Text = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
                        SNRGNumberFillTime.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
                        _bservice.Open();
                        _bservice.UpdateFactorySystemInfoByAPI(this.id, _apiresult.repairId, SessionProvider.CurrentSession().LoginEmployee.DisplayName, DateTime.Now, "SVNR");
                        _bservice.Close();
                    }
                    else
                    {
                        // Other strategies record the ID as the factory system number. The code
                        // then looks up the repair details by that number and saves the record
                        // with the received time from unitReceivedTime.
                        BeUseAPI.Checked = true;
                        FactorySystemNo.Text = _apiresult.repairId;
                        FactorySystemFiller.Text = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
                        FactorySystemFillTime.Text = System.DateTime.Now.ToString();
                        TALTARIA.IServices.DTO.GSXRestAPI.GSXRestAPI_RepairDetailReponseInfo _detail = _qapiservice.RepairDetailsLookup(SessionProvider.CurrentSession()._GSXRestAPISesson, FactorySystemNo.Text.Trim(), true, id);
                        _bservice.Open();
                        // unitReceivedTime is set by the tab handler below, either from
                        // UnitArrivedTime or from the time of prefill.
                        _bservice.UpdateFactorySystemInfoByAPI(this.id, _apiresult.repairId, SessionProvider.CurrentSession().LoginEmployee.DisplayName, System.DateTime.Parse(this.unitReceivedTime.Text.Trim()), "");
                        _bservice.Close();
                        InitUI_GSXRestAPIRepair(_detail);
                        // The amount shown is the details' total plus tax; for example, 100 and 13
                        // show 113.
                        MessageBox.Show(string.Format("金额: {0}", (_detail.price_totalAmount + _detail.price_tax).ToString()), "创建维修金额提示");
                        // An SMS is sent only when a mobile number is entered, the accept node
                        // type contains neither 加盟店 nor mono, and the customer type isn't 经销商.
                        // Carry-in gets the pick-up wording; other strategies get the
                        // detection-center wording.
                        if (!string.IsNullOrEmpty(this.CustomerMobile.Text))
                        {
                            if (!AcceptNodeType.ToLower().Contains("加盟店") && !AcceptNodeType.ToLower().Contains("mono") && !CustomerType.Text.Contains("经销商"))
                            {
                                string _AMessage = string.Format("{0},尊敬的客户，您的{1}（{2}）维修已创建，\r\n派单 ID ：{3} ，需送到检测中心检测，预计15个工作日左右，\r\n请耐心等待，我们会及时将结果通知您，谢谢。", OutSendNodeNames.Text, ProductNames.Text, MSN.Text, FactorySystemNo.Text);
                                if (cbRepairStrategy.Text == "CIN-CarryIn")
                                {
                                    _AMessage = string.Format("{0},尊敬的客户，您的{1}（{2}）维修已创建，\r\n派单 ID ：{3} ，请耐心等待，维修完成后我们会及时通知您取机，谢谢。", OutSendNodeNames.Text, ProductNames.Text, MSN.Text, FactorySystemNo.Text);
                                }
                                _SMSservice.SendSMSTwo(CustomerMobile.Text, _AMessage);
                            }
                        }
                    }
                    #endregion
                    MessageBox.Show(string.Format("维修确认号:{0}", _apiresult.repairId), "GSXRestAPI创建维修成功");
                }
                else
                {
                    // Each reason's messages is appended with a trailing ';', and the result is
                    // shown after the outcome action.
                    string _reason = "";
                    foreach (TALTARIA.IServices.DTO.GSXRestAPI.GSXRestAPI_RepairOutcomeReason _rs in _apiresult.outcome.reasons)
                    {
                        _reason = _reason + _rs.messages + ";";
                    }
                    MessageBox.Show(_apiresult.outcome.action + ": " + _reason, "GSXRestAPI创建维修失败");
                }
                btnAskForBillNo.Enabled = true;
            }
            catch (CommunicationException ex1)
            {
                // All four proxies are aborted because any of them may be open or faulted when the
                // call fails.
                _rapiservice.Abort();
                _qapiservice.Abort();
                _bservice.Abort();
                _SMSservice.Abort();
                // AUTH_TOKEN_STILL_ACTIVE clears the cached session and sets beUseOldSesson, so
                // the next submit passes true to GetSession and the user just resubmits. An
                // unauthorized message also clears the session but sets it to false.
                if (ex1.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ex1.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", ex1.Message));
                }
                else
                {
                    MessageBox.Show(ex1.Message);
                }
                btnAskForBillNo.Enabled = true;
            }
            catch (TimeoutException ex2)
            {
                // Timeouts only report the error; the cached session is kept for the next submit.
                _rapiservice.Abort();
                _qapiservice.Abort();
                _bservice.Abort();
                _SMSservice.Abort();
                MessageBox.Show(ex2.Message, "GSXRestAPI创建维修失败");
                btnAskForBillNo.Enabled = true;
            }
            catch (Exception ex3)
            {
                // Other exceptions get the same session handling as communication errors, matched
                // on the message text.
                _rapiservice.Abort();
                _qapiservice.Abort();
                _bservice.Abort();
                _SMSservice.Abort();
                if (ex3.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ex3.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", ex3.Message));
                }
                else
                {
                    MessageBox.Show(ex3.Message);
                }
                btnAskForBillNo.Enabled = true;
            }
        }
        /// <summary>
        /// Returns the sum of exchangePrice over all GV_RepairDetail rows when the first order
        /// line's returnableDamage is Y, and 0 otherwise. A null cell adds 0, because
        /// Convert.ToDecimal of null is 0. For example, rows of 200 and 150 give 350.
        /// </summary>
        private decimal GetBuildTotal(TALTARIA.IServices.DTO.AppleGSX.carryInRepairInfo _carryInRepairInfo)
        {
            decimal _total = 0;
            #region APPLE挂单必须发送换机金额
            if (_carryInRepairInfo.orderLines[0].returnableDamage.Equals("Y"))
            {
                foreach (DataGridViewRow row in GV_RepairDetail.Rows)
                {
                    _total = _total + Convert.ToDecimal(row.Cells["exchangePrice"].Value);
                }
            }
            #endregion
            return _total;
        }

        /// <summary>
        /// Prefills the creation tab only when it is the tab being shown, the record has moved past
        /// 待受理, and no repair strategy is chosen yet.
        /// </summary>
        private void tabAccept_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabAccept.SelectedTab.Text != "GSX创建工单")
                return;

            if (Progress.Text == "待受理")
            {
                MessageBox.Show("请把受理单做到待检测,待处理再进行GSX创建工单！", "系统提示");
                return;
            }
            else
            {
                // A non-empty strategy means the tab was already filled; returning here keeps the
                // user's edits from being overwritten.
                if (!string.IsNullOrEmpty(this.cbRepairStrategy.Text))
                    return;
            }
            #region 回写界面
            btnAskForBillNo.Enabled = false;
            this.cbDeviceType2.SelectedItem = this.cbDeviceType.SelectedItem;
            textProductNames.Text = ProductNames.Text;
            textProductCode.Text = ProductCode.Text;
            textMSN.Text = MSN.Text.Trim();
            textIMEI2.Text = IMEI.Text.Trim();
            textBoxAddress1.Text = CustomerAddr.Text;
            if (!string.IsNullOrEmpty(UnitArrivedTime.Text))
            {
                unitReceivedTime.Text = UnitArrivedTime.Text;
            }
            else
            {
                // With no arrival time, the current time is used in yyyy-MM-dd HH:mm:ss, which
                // DateTime.Parse reads back on submit.
                unitReceivedTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }

            #region PO Number 不允许修改
            // The PO number is the node prefix, a type code and the accept ID. 保修 gives TYB and
            // 非保修 gives TYF; otherwise a state name containing 退机 gives TYT and one containing 换机
            // gives TYH. For example, prefix P and ID 123 under 保修 give PTYB123. Any other state
            // leaves the field as it was.
            if (DetectState.SelectedItem != null)
            {
                TALTARIA.IServices.DTO.DetectStateInfo _DetectStateInfo = (TALTARIA.IServices.DTO.DetectStateInfo)DetectState.SelectedItem;
                if (_DetectStateInfo.Type == "保修")
                {
                    this.poNumber.Text = SessionProvider.CurrentSession().LoginEmployee.NodeAPIPreCode + "TYB" + this.textBox_AcceptID.Text;
                }
                else if (_DetectStateInfo.Type == "非保修")
                {
                    this.poNumber.Text = SessionProvider.CurrentSession().LoginEmployee.NodeAPIPreCode + "TYF" + this.textBox_AcceptID.Text;
                }
                else if(_DetectStateInfo.Names.IndexOf("退机") >= 0)
                {
                    this.poNumber.Text = SessionProvider.CurrentSession().LoginEmployee.NodeAPIPreCode + "TYT" + this.textBox_AcceptID.Text;
                }
                else if (_DetectStateInfo.Names.IndexOf("换机") >= 0)
                {
                    this.poNumber.Text = SessionProvider.CurrentSession().LoginEmployee.NodeAPIPreCode + "TYH" + this.textBox_AcceptID.Text;
                }
            }
            #endregion

            zipCode.Text = SessionProvider.CurrentSession().LoginEmployee.NodePostCode;

            CUSTOMER_INTAKE_NOTES.Text = FaultDescription.Text.Trim();
            // TECHNICIAN starts as the detection result and pre-process mode; the branches below
            // append the dealer or node and an invoice line.
            TECHNICIAN.Text = DetectResult.Text.Trim() + ", " + PreProcessMode.Text.Trim();
            emailAddress.Text = CustomerEmail.Text.Trim();
            cbServerType.SelectedIndex = cbServerType.FindString("SVC-服务");

            // An invoice number counts as present only when it is all digits. For example,
            // 12345678 gives FPY and fills bill-to, while A123 or an empty value gives FPN with NA
            // placeholders.
            Regex rx = new Regex(@"^\d+$");

            // The first character of the trimmed name is taken as the surname and the rest as the
            // given name. An empty name leaves both fields empty.
            if (CustomerType.Text.Contains("经销商"))
            {
                this.textCustomerSurname.Text = new string(this.txtSender.Text.Trim().Take(1).ToArray());
                this.textCustomerName.Text = new string(this.txtSender.Text.Trim().Skip(1).ToArray());
                this.textBoxCustomerMobileNo.Text = CustomerTel.Text;
            }
            else
            {
                this.textCustomerSurname.Text = new string(this.Customer.Text.Trim().Take(1).ToArray());
                this.textCustomerName.Text = new string(this.Customer.Text.Trim().Skip(1).ToArray());
                this.textBoxCustomerMobileNo.Text = CustomerMobile.Text;
            }

            // Classification follows the accept node type first: mono gives 间接提交 and 加盟店 gives
            // 需要额外说明. Only then does customer type decide: 经销商, APR转送, or 直接提交 for everything
            // else.
            if (!string.IsNullOrEmpty(AcceptNodeType) && AcceptNodeType.ToLower().Contains("mono"))
            {
                this.cbRepairClassification.SelectedIndex = cbRepairClassification.FindString("间接提交");
                if (!string.IsNullOrEmpty(this.InvoiceNo.Text.Trim()) && rx.IsMatch(this.InvoiceNo.Text.Trim()))
                {
                    this.textBoxCompany.Text = "FPY";
                    this.textBox_billTo.Text = this.InvoiceNo.Text.Trim();
                    TECHNICIAN.Text = TECHNICIAN.Text + "\r\n" + NodeDealer.Text + "\r\n发票号码" + this.InvoiceNo.Text.Trim() + "_发票日期" + this.BuyDate.Text + "_发票金额" + this.InvoiceTotal.Text + "元"; ;
                }
                else
                {
                    this.textBoxCompany.Text = "FPN";
                    TECHNICIAN.Text = TECHNICIAN.Text + "\r\n" + NodeDealer.Text + "\r\n发票号码NA_发票日期NA_发票金额NA元";
                }
            }
            else if (!string.IsNullOrEmpty(AcceptNodeType) && AcceptNodeType.ToLower().Contains("加盟店"))
            {
                this.cbRepairClassification.SelectedIndex = cbRepairClassification.FindString("需要额外说明");
                if (!string.IsNullOrEmpty(this.InvoiceNo.Text.Trim()) && rx.IsMatch(this.InvoiceNo.Text.Trim()))
                {
                    this.textBoxCompany.Text = "FPY";
                    this.textBox_billTo.Text = this.InvoiceNo.Text.Trim();
                    // Unlike the other branches, this one appends AcceptNode.Text rather than
                    // NodeDealer.Text.
                    TECHNICIAN.Text = TECHNICIAN.Text + "\r\n" + AcceptNode.Text + "\r\n发票号码" + this.InvoiceNo.Text.Trim() + "_发票日期" + this.BuyDate.Text + "_发票金额" + this.InvoiceTotal.Text + "元"; ;
                }
                else
                {
                    this.textBoxCompany.Text = "FPN";
                    TECHNICIAN.Text = TECHNICIAN.Text + "\r\n" + AcceptNode.Text + "\r\n发票号码NA_发票日期NA_发票金额NA元";
                }
            }
            else
            {
                if (CustomerType.Text.Contains("经销商"))
                {
                    this.cbRepairClassification.SelectedIndex = cbRepairClassification.FindString("需要额外说明");
                    if (!string.IsNullOrEmpty(this.InvoiceNo.Text.Trim()) && rx.IsMatch(this.InvoiceNo.Text.Trim()))
                    {
                        this.textBoxCompany.Text = "FPY";
                        this.textBox_billTo.Text = this.InvoiceNo.Text.Trim();
                        TECHNICIAN.Text = TECHNICIAN.Text + "\r\n" + NodeDealer.Text + "\r\n发票号码" + this.InvoiceNo.Text.Trim() + "_发票日期" + this.BuyDate.Text + "_发票金额" + this.InvoiceTotal.Text + "元"; ;
                    }
                    else
                    {
                        this.textBoxCompany.Text = "FPN";
                        TECHNICIAN.Text = TECHNICIAN.Text + "\r\n" + NodeDealer.Text + "\r\n发票号码NA_发票日期NA_发票金额NA元";
                    }
                }
                else if (CustomerType.Text.Contains("APR转送"))
                {
                    // An APR transfer needs a 7-character POS ID in txtSender. Without it, prefill
                    // stops here and the reference number and address are not filled.
                    if (string.IsNullOrEmpty(this.txtSender.Text.Trim()) || this.txtSender.Text.Trim().Length != 7)
                    {
                        MessageBox.Show("APR转送挂单，受理界面需要录入APR店的POS ID！", "系统提示");
                        return;
                    }
                    // Company2 becomes DT_, the POS ID, _, and the SNRG number; for example, POS
                    // ID 1234567 and SNRG R1 give DT_1234567_R1.
                    this.textBoxCompany2.Text = "DT_" + this.txtSender.Text.Trim() + "_" + this.SNRGNumber.Text.Trim();
                    this.cbRepairClassification.SelectedIndex = cbRepairClassification.FindString("间接提交");
                    if (!string.IsNullOrEmpty(this.InvoiceNo.Text.Trim()) && rx.IsMatch(this.InvoiceNo.Text.Trim()))
                    {
                        this.textBoxCompany.Text = "FPY";
                        this.textBox_billTo.Text = this.InvoiceNo.Text.Trim();
                        TECHNICIAN.Text = TECHNICIAN.Text + "\r\n" + NodeDealer.Text + "\r\n发票号码" + this.InvoiceNo.Text.Trim() + "_发票日期" + this.BuyDate.Text + "_发票金额" + this.InvoiceTotal.Text + "元"; ;
                    }
                    else
                    {
                        this.textBoxCompany.Text = "FPN";
                        TECHNICIAN.Text = TECHNICIAN.Text + "\r\n" + NodeDealer.Text + "\r\n发票号码NA_发票日期NA_发票金额NA元";
                    }
                }
                else
                {
                    this.cbRepairClassification.SelectedIndex = cbRepairClassification.FindString("直接提交");
                    if (!string.IsNullOrEmpty(this.InvoiceNo.Text.Trim()) && rx.IsMatch(this.InvoiceNo.Text.Trim()))
                    {
                        this.textBoxCompany.Text = "FPY";
                        this.textBox_billTo.Text = this.InvoiceNo.Text.Trim();
                        TECHNICIAN.Text = TECHNICIAN.Text + "\r\n" + NodeDealer.Text + "\r\n发票号码" + this.InvoiceNo.Text.Trim() + "_发票日期" + this.BuyDate.Text + "_发票金额" + this.InvoiceTotal.Text + "元"; ;
                    }
                    else
                    {
                        this.textBoxCompany.Text = "FPN";
                        TECHNICIAN.Text = TECHNICIAN.Text + "\r\n" + NodeDealer.Text + "\r\n发票号码NA_发票日期NA_发票金额NA元";
                    }
                }
            }

            // When the accepting node differs from the sending node, this overwrites Company2,
            // including any APR value set above.
            if (this.AcceptNode.Text.Trim() != OutSendNodeNames.Text.Trim())
            {
                this.textBoxCompany2.Text = "DT" + System.DateTime.Parse(AcceptTime.Text.Trim()).ToString("yyyyMMddTTmm");
            }
            #region 工厂代码
            NodeBrandServiceProxy _NodeBrandBusiness = new NodeBrandServiceProxy();
            try
            {
                //根据受理单位ID取工厂代码
                _NodeBrandBusiness.Open();
                // The proxy is closed right after the lookup. Any failure aborts it and ends
                // prefill before the address and technician are filled.
                TALTARIA.IServices.DTO.NodeBrandInfo _NodeBrandInfo = _NodeBrandBusiness.GetByNodeAndBrand(_acceptNodeID, 8989);
                _NodeBrandBusiness.Close();
                // The access code is left-padded with zeros to ten characters; for example, 12345
                // gives 0000012345. An exact APR转送 customer type replaces it with DROPOFF, and
                // Fixed_ReferenceNum keeps the final value.
                this.referenceNumber.Text = _NodeBrandInfo.AccreditCode.PadLeft(10, '0');
                if (this.CustomerType.Text.Equals("APR转送")) {
                    this.referenceNumber.Text = "DROPOFF";
                }
                Fixed_ReferenceNum = this.referenceNumber.Text;
            }
            catch (CommunicationException cex)
            {
                _NodeBrandBusiness.Abort();
                MessageBox.Show(cex.Message);
                return;
            }
            catch (TimeoutException tex)
            {
                _NodeBrandBusiness.Abort();
                MessageBox.Show(tex.Message);
                return;
            }
            catch (Exception ex)
            {
                _NodeBrandBusiness.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            #endregion

            #region 用户地址
            // The province is matched by text, and the city list is then reloaded from that
            // province before the city text is matched. This order matters because cbCity2's items
            // come from the selected province.
            if (!string.IsNullOrEmpty(cbProvince.Text))
            {
                cbProvince2.SelectedIndex = cbProvince2.FindString(cbProvince.Text);
            }
            if (!string.IsNullOrEmpty(cbProvince2.Text))
            {
                TALTARIA.Utils.Province _Province = (TALTARIA.Utils.Province)cbProvince2.SelectedItem;
                cbCity2.DataSource = _Province.GetCities();
                cbCity2.SelectedIndex = cbCity2.FindString(cbCity.Text);
            }
            if (!string.IsNullOrEmpty(this.regionCode.Text))
            {
                this.regionCode2.Text = regionCode.Text;
            }
            #endregion

            // Selects the first technician entry starting with DetectEngineer2's text; with no
            // match FindString returns -1 and no entry is selected.
            diagnosedByTechId.SelectedIndex = diagnosedByTechId.FindString(DetectEngineer2.Text);
            #endregion
        }

        /// <summary>
        /// Opens a diagnostics web page in the default browser through the shell.
        /// </summary>
        private void btnGSXTEST_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://diagnostics.apple.com/static/projects/aide/pages/main/index.html");
        }

        /// <summary>
        /// Asks the service to print the fetch bill for this record under the current employee's
        /// ID; any failure aborts the proxy and shows the message.
        /// </summary>
        private void btnPrint2_Click(object sender, EventArgs e)
        {
            AcceptQueryServiceProxy _proxy = new AcceptQueryServiceProxy();
            try
            {
                _proxy.Open();
                _proxy.PrintFetchBill(id, SessionProvider.CurrentSession().LoginEmployee.ID);
                _proxy.Close();
            }
            catch (CommunicationException ex)
            {
                _proxy.Abort();
                MessageBox.Show(ex.Message);
            }
            catch (TimeoutException ex)
            {
                _proxy.Abort();
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                _proxy.Abort();
                MessageBox.Show(ex.Message);
            }
        }
        //受理签名 APR
        private void btnAcceptSignature_Click(object sender, EventArgs e)
        {
            // Submits a signature request of type 受理 for this record, with the employee's node,
            // the trimmed serial number and the display name. Success is confirmed in a message
            // box.
            AcceptServiceProxy _service = new AcceptServiceProxy();
            try
            {
                _service.Open();
                _service.SubmitSignature(id, SessionProvider.CurrentSession().LoginEmployee.NodeID, SerialNo.Text.Trim(), "受理", SessionProvider.CurrentSession().LoginEmployee.DisplayName);
                _service.Close();
                MessageBox.Show("受理签名请求成功！");
            }
            catch (CommunicationException ex)
            {
                _service.Abort();
                MessageBox.Show(ex.Message);
            }
            catch (TimeoutException ex)
            {
                _service.Abort();
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                _service.Abort();
                MessageBox.Show(ex.Message);
            }
        }
        //取机签名
        private void btnFetchSignature_Click(object sender, EventArgs e)
        {
            // Same request as the acceptance signature, but with type 取机.
            AcceptServiceProxy _service = new AcceptServiceProxy();
            try
            {
                _service.Open();
                _service.SubmitSignature(id, SessionProvider.CurrentSession().LoginEmployee.NodeID, SerialNo.Text.Trim(), "取机", SessionProvider.CurrentSession().LoginEmployee.DisplayName);
                _service.Close();
                MessageBox.Show("取机签名请求成功！");
            }
            catch (CommunicationException ex)
            {
                _service.Abort();
                MessageBox.Show(ex.Message);
            }
            catch (TimeoutException ex)
            {
                _service.Abort();
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                _service.Abort();
                MessageBox.Show(ex.Message);
            }
        }

        private void cbCity_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }
    }
}
