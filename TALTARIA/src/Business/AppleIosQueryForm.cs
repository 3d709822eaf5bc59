#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.IServices.DTO.AppleGSX;
using TALTARIA.ServiceProxy.Business;

#endregion

namespace TALTARIA.Business
{
    public partial class AppleIosQueryForm : Form
    {
        #region 查询IPhone激活信息
        /// <summary>
        ///     查询IPhone激活信息
        /// </summary>
        private void FetchIOSActivationInfo()
        {
            // An empty serial number stops the call before any proxy is created, so nothing needs
            // to be aborted.
            if (string.IsNullOrEmpty(SerialNumber))
            {
                MessageBox.Show("序列号不能为空！");
                return;
            }
            var siv = new AppleGSXQueryServiceProxy();
            try
            {
                siv.Open();
                // The session is created once and cached on the current session, then reused by
                // later calls until a fault clears it.
                if (SessionProvider.CurrentSession()._AppleSesson == null)
                    SessionProvider.CurrentSession()._AppleSesson = siv.GetSession(MacAddress,
                        SessionProvider.CurrentSession().LoginEmployee.ID);
                var activation =
                    siv.FetchIOSActivationDetails(SessionProvider.CurrentSession()._AppleSesson,
                        SessionProvider.CurrentSession().LoginEmployee.ID, SerialNumber);
                // The channel is closed before the controls are filled. A failure while filling
                // falls into a catch that calls Abort on the already closed proxy.
                siv.Close();

                // Every field comes straight from the service response. A null response throws
                // here and is reported by the general catch.
                serialNumber1.Text = activation.serialNumber;
                MEID.Text = activation.meid;
                imeiNumber1.Text = activation.imeiNumber;
                partDescription.Text = activation.partDescription;
                productVersion.Text = activation.productVersion;
                lastRestoreDate.Text = activation.lastRestoreDate;
                bluetoothMacAddress.Text = activation.bluetoothMacAddress;
                lastUnbrickDate.Text = activation.lastUnbrickDate;
                initialActivationPolicyID.Text = activation.initialActivationPolicyID;
                initialActivationPolicyDetails.Text = activation.initialActivationPolicyDetails;
                nextTetherPolicyID.Text = activation.nextTetherPolicyID;
                nextTetherPolicyDetails.Text = activation.nextTetherPolicyDetails;
                firstUnbrickDate.Text = activation.firstUnbrickDate;
                unbricked.Text = activation.unbricked;
                unlocked.Text = activation.unlocked;
            }
            catch (CommunicationException cex)
            {
                // Clearing the cached session here makes the next query open a fresh one. Without
                // it, every later call would keep sending the same expired session.
                if (cex.Message.Contains("授权会话已经失效"))
                {
                    // Only the main-service session is cleared. The tablet session in
                    // _AppleAspSesson is left as it is.
                    SessionProvider.CurrentSession()._AppleSesson = null;
                }
                // Abort rather than Close, because a faulted channel cannot be closed gracefully.
                siv.Abort();
                MessageBox.Show(cex.Message);
            }
            catch (TimeoutException tex)
            {
                // A timeout only aborts the channel and leaves the cached session in place.
                siv.Abort();
                MessageBox.Show(tex.Message);
            }
            catch (Exception ex)
            {
                // Non-communication faults can carry the same expiry text, so the session is
                // cleared on this path too.
                if (ex.Message.Contains("授权会话已经失效"))
                {
                    SessionProvider.CurrentSession()._AppleSesson = null;
                }
                siv.Abort();
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 查询IPhone维修单明细
        //查询IPhone维修单明细
        private void FetchIPhoneRepairDetails(IList<lookupResponseDate> _lookupResponseDateList)
        {
            // The list is not used unless a serial number has been set, so an empty serial shows a
            // message and leaves all repair panels as they were.
            if (string.IsNullOrEmpty(SerialNumber))
            {
                MessageBox.Show("序列号不能为空！");
                return;
            }

            try
            {
                // Only the first six repair orders are shown, one per fixed group box. The switch
                // has no case for index 6 or above, so those entries get no panel.
                for (var j = 0; j < _lookupResponseDateList.Count(); j++)
                {
                    // Each case fills the same fields into a different numbered set of controls. A
                    // change to one case has to be repeated in all six.
                    switch (j)
                    {
                        case 0:
                            repairConfirmationNumber.Text = _lookupResponseDateList[j].repairConfirmationNumber;
                            repairStatus.Text             = _lookupResponseDateList[j].repairStatus;
                            // Last name comes first with no separator. For example, last name "Li"
                            // and first name "Wei" display as "LiWei".
                            customerName.Text             = _lookupResponseDateList[j].customerLastName + _lookupResponseDateList[j].customerFirstName;
                            createdOn.Text                = _lookupResponseDateList[j].createDate;
                            purchaseOrderNumber.Text      = _lookupResponseDateList[j].purchaseOrderNumber;
                            repairNumber.Text             = _lookupResponseDateList[j].repairNumber;
                            repairType.Text               = _lookupResponseDateList[j].repairCategory;
                            newSerialNumber.Text          = _lookupResponseDateList[j].newSerialNumber;
                            repairNotes.Text              = _lookupResponseDateList[j].notes;
                            // Shown as partner name followed by the first address line in
                            // brackets. For example, "Shop A" and "Road 1" become "Shop A[Road
                            // 1]".
                            repairNodeInfo.Text           = _lookupResponseDateList[j].partnerName + "["+ _lookupResponseDateList[j].addressLine1 +"]";
                            // initCompent does not clear partDescriptions, so it is cleared here
                            // and a null parts list leaves it empty.
                            partDescriptions.Text = "";
                            if (_lookupResponseDateList[j].repairPartDetailsInfo != null)
                            {
                                for (var i = 0; i < _lookupResponseDateList[j].repairPartDetailsInfo.Count(); i++)
                                {
                                    // The first part sets the text and later parts append to it.
                                    // For two parts the result reads "P1 Desc1 C1; P2 Desc2 C2".
                                    if (i == 0)
                                    {
                                        partDescriptions.Text = _lookupResponseDateList[j].repairPartDetailsInfo[i].partNumber + " " +
                                                                _lookupResponseDateList[j].repairPartDetailsInfo[i].partDescription + " " +
                                                                _lookupResponseDateList[j].repairPartDetailsInfo[i].comptiaCode;
                                    }
                                    else
                                    {
                                        partDescriptions.Text = partDescriptions.Text + "; " + _lookupResponseDateList[j].repairPartDetailsInfo[i].partNumber +
                                                                " " + _lookupResponseDateList[j].repairPartDetailsInfo[i].partDescription + " " +
                                                                _lookupResponseDateList[j].repairPartDetailsInfo[i].comptiaCode;
                                    }
                                }
                            }
                            // Only the first repair order binds its replacement details to a grid.
                            // Orders two to six show no replacement details.
                            dataGridView_replacementDetails.DataSource = _lookupResponseDateList[j].replacementDetails;
                            gBoxRepair1.Visible = true;
                            break;
                        case 1:
                            repairConfirmationNumber2.Text = _lookupResponseDateList[j].repairConfirmationNumber;
                            repairStatus2.Text             = _lookupResponseDateList[j].repairStatus;
                            customerName2.Text             = _lookupResponseDateList[j].customerLastName + _lookupResponseDateList[j].customerFirstName;
                            createdOn2.Text                = _lookupResponseDateList[j].createDate;
                            purchaseOrderNumber2.Text      = _lookupResponseDateList[j].purchaseOrderNumber;
                            repairNumber2.Text             = _lookupResponseDateList[j].repairNumber;
                            repairType2.Text               = _lookupResponseDateList[j].repairCategory;
                            newSerialNumber2.Text          = _lookupResponseDateList[j].newSerialNumber;
                            repairNotes2.Text              = _lookupResponseDateList[j].notes;
                            repairNodeInfo2.Text           = _lookupResponseDateList[j].partnerName + "[" + _lookupResponseDateList[j].addressLine1 + "]";
                            partDescriptions2.Text = "";
                            if (_lookupResponseDateList[j].repairPartDetailsInfo != null)
                            {
                                for (var i = 0; i < _lookupResponseDateList[j].repairPartDetailsInfo.Count(); i++)
                                {
                                    if (i == 0)
                                    {
                                        partDescriptions2.Text = _lookupResponseDateList[j].repairPartDetailsInfo[i].partNumber + " " +
                                                                 _lookupResponseDateList[j].repairPartDetailsInfo[i].partDescription + " " +
                                                                 _lookupResponseDateList[j].repairPartDetailsInfo[i].comptiaCode;
                                    }
                                    else
                                    {
                                        partDescriptions2.Text = partDescriptions2.Text + "; " + _lookupResponseDateList[j].repairPartDetailsInfo[i].partNumber +
                                                                 " " + _lookupResponseDateList[j].repairPartDetailsInfo[i].partDescription + " " +
                                                                 _lookupResponseDateList[j].repairPartDetailsInfo[i].comptiaCode;
                                    }
                                }
                            }
                            gBoxRepair2.Visible = true;
                            break;
                        case 2:
                            repairConfirmationNumber3.Text = _lookupResponseDateList[j].repairConfirmationNumber;
                            repairStatus3.Text             = _lookupResponseDateList[j].repairStatus;
                            customerName3.Text             = _lookupResponseDateList[j].customerLastName + _lookupResponseDateList[j].customerFirstName;
                            createdOn3.Text                = _lookupResponseDateList[j].createDate;
                            purchaseOrderNumber3.Text      = _lookupResponseDateList[j].purchaseOrderNumber;
                            repairNumber3.Text             = _lookupResponseDateList[j].repairNumber;
                            repairType3.Text               = _lookupResponseDateList[j].repairCategory;
                            newSerialNumber3.Text          = _lookupResponseDateList[j].newSerialNumber;
                            repairNotes3.Text              = _lookupResponseDateList[j].notes;
                            repairNodeInfo3.Text           = _lookupResponseDateList[j].partnerName + "[" + _lookupResponseDateList[j].addressLine1 + "]";
                            partDescriptions3.Text = "";
                            if (_lookupResponseDateList[j].repairPartDetailsInfo != null)
                            {
                                for (var i = 0; i < _lookupResponseDateList[j].repairPartDetailsInfo.Count(); i++)
                                {
                                    if (i == 0)
                                    {
                                        partDescriptions3.Text = _lookupResponseDateList[j].repairPartDetailsInfo[i].partNumber + " " +
                                                                 _lookupResponseDateList[j].repairPartDetailsInfo[i].partDescription + " " +
                                                                 _lookupResponseDateList[j].repairPartDetailsInfo[i].comptiaCode;
                                    }
                                    else
                                    {
                                        partDescriptions3.Text = partDescriptions3.Text + "; " + _lookupResponseDateList[j].repairPartDetailsInfo[i].partNumber +
                                                                 " " + _lookupResponseDateList[j].repairPartDetailsInfo[i].partDescription + " " +
                                                                 _lookupResponseDateList[j].repairPartDetailsInfo[i].comptiaCode;
                                    }
                                }
                            }
                            gBoxRepair3.Visible = true;
                            break;
                        case 3:
                            repairConfirmationNumber4.Text = _lookupResponseDateList[j].repairConfirmationNumber;
                            repairStatus4.Text             = _lookupResponseDateList[j].repairStatus;
                            customerName4.Text             = _lookupResponseDateList[j].customerLastName + _lookupResponseDateList[j].customerFirstName;
                            createdOn4.Text                = _lookupResponseDateList[j].createDate;
                            purchaseOrderNumber4.Text      = _lookupResponseDateList[j].purchaseOrderNumber;
                            repairNumber4.Text             = _lookupResponseDateList[j].repairNumber;
                            repairType4.Text               = _lookupResponseDateList[j].repairCategory;
                            newSerialNumber4.Text          = _lookupResponseDateList[j].newSerialNumber;
                            repairNotes4.Text              = _lookupResponseDateList[j].notes;
                            repairNodeInfo4.Text           = _lookupResponseDateList[j].partnerName + "[" + _lookupResponseDateList[j].addressLine1 + "]";
                            partDescriptions4.Text = "";
                            if (_lookupResponseDateList[j].repairPartDetailsInfo != null)
                            {
                                for (var i = 0; i < _lookupResponseDateList[j].repairPartDetailsInfo.Count(); i++)
                                {
                                    if (i == 0)
                                    {
                                        partDescriptions4.Text = _lookupResponseDateList[j].repairPartDetailsInfo[i].partNumber + " " +
                                                                 _lookupResponseDateList[j].repairPartDetailsInfo[i].partDescription + " " +
                                                                 _lookupResponseDateList[j].repairPartDetailsInfo[i].comptiaCode;
                                    }
                                    else
                                    {
                                        partDescriptions4.Text = partDescriptions4.Text + "; " + _lookupResponseDateList[j].repairPartDetailsInfo[i].partNumber +
                                                                 " " + _lookupResponseDateList[j].repairPartDetailsInfo[i].partDescription + " " +
                                                                 _lookupResponseDateList[j].repairPartDetailsInfo[i].comptiaCode;
                                    }
                                }
                            }
                            gBoxRepair4.Visible = true;
                            break;
                        case 4:
                            repairConfirmationNumber5.Text = _lookupResponseDateList[j].repairConfirmationNumber;
                            repairStatus5.Text             = _lookupResponseDateList[j].repairStatus;
                            customerName5.Text             = _lookupResponseDateList[j].customerLastName + _lookupResponseDateList[j].customerFirstName;
                            createdOn5.Text                = _lookupResponseDateList[j].createDate;
                            purchaseOrderNumber5.Text      = _lookupResponseDateList[j].purchaseOrderNumber;
                            repairNumber5.Text             = _lookupResponseDateList[j].repairNumber;
                            repairType5.Text               = _lookupResponseDateList[j].repairCategory;
                            newSerialNumber5.Text          = _lookupResponseDateList[j].newSerialNumber;
                            repairNotes5.Text              = _lookupResponseDateList[j].notes;
                            repairNodeInfo5.Text           = _lookupResponseDateList[j].partnerName + "[" + _lookupResponseDateList[j].addressLine1 + "]";
                            partDescriptions5.Text = "";
                            if (_lookupResponseDateList[j].repairPartDetailsInfo != null)
                            {
                                for (var i = 0; i < _lookupResponseDateList[j].repairPartDetailsInfo.Count(); i++)
                                {
                                    if (i == 0)
                                    {
                                        partDescriptions5.Text = _lookupResponseDateList[j].repairPartDetailsInfo[i].partNumber + " " +
                                                                 _lookupResponseDateList[j].repairPartDetailsInfo[i].partDescription + " " +
                                                                 _lookupResponseDateList[j].repairPartDetailsInfo[i].comptiaCode;
                                    }
                                    else
                                    {
                                        partDescriptions5.Text = partDescriptions5.Text + "; " + _lookupResponseDateList[j].repairPartDetailsInfo[i].partNumber +
                                                                 " " + _lookupResponseDateList[j].repairPartDetailsInfo[i].partDescription + " " +
                                                                 _lookupResponseDateList[j].repairPartDetailsInfo[i].comptiaCode;
                                    }
                                }
                            }
                            gBoxRepair5.Visible = true;
                            break;
                        case 5:
                            repairConfirmationNumber6.Text = _lookupResponseDateList[j].repairConfirmationNumber;
                            repairStatus6.Text             = _lookupResponseDateList[j].repairStatus;
                            customerName6.Text             = _lookupResponseDateList[j].customerLastName + _lookupResponseDateList[j].customerFirstName;
                            createdOn6.Text                = _lookupResponseDateList[j].createDate;
                            purchaseOrderNumber6.Text      = _lookupResponseDateList[j].purchaseOrderNumber;
                            repairNumber6.Text             = _lookupResponseDateList[j].repairNumber;
                            repairType6.Text               = _lookupResponseDateList[j].repairCategory;
                            newSerialNumber6.Text          = _lookupResponseDateList[j].newSerialNumber;
                            repairNotes6.Text              = _lookupResponseDateList[j].notes;
                            repairNodeInfo6.Text           = _lookupResponseDateList[j].partnerName + "[" + _lookupResponseDateList[j].addressLine1 + "]";
                            partDescriptions6.Text = "";
                            if (_lookupResponseDateList[j].repairPartDetailsInfo != null)
                            {
                                for (var i = 0; i < _lookupResponseDateList[j].repairPartDetailsInfo.Count(); i++)
                                {
                                    if (i == 0)
                                    {
                                        partDescriptions6.Text = _lookupResponseDateList[j].repairPartDetailsInfo[i].partNumber + " " +
                                                                 _lookupResponseDateList[j].repairPartDetailsInfo[i].partDescription + " " +
                                                                 _lookupResponseDateList[j].repairPartDetailsInfo[i].comptiaCode;
                                    }
                                    else
                                    {
                                        partDescriptions6.Text = partDescriptions6.Text + "; " + _lookupResponseDateList[j].repairPartDetailsInfo[i].partNumber +
                                                                 " " + _lookupResponseDateList[j].repairPartDetailsInfo[i].partDescription + " " +
                                                                 _lookupResponseDateList[j].repairPartDetailsInfo[i].comptiaCode;
                                    }
                                }
                            }
                            gBoxRepair6.Visible = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 查询iphone的诊断日志
        /// <summary>
        ///     查询iphone的诊断日志
        /// </summary>
        /// <param name="_diagnosticDetails"></param>
        private void FetchIOSDiagnosticInfo(IList<DiagnosticDetailsResponseDataInfo> _diagnosticDetails)
        {
            // Any failure while binding is shown in a message box, and event boxes already filled
            // stay visible.
            try
            {
                // At most ten diagnostic events are shown, one per group box. Entries from index
                // 10 on are skipped by the switch.
                for (var i = 0; i < _diagnosticDetails.Count(); i++)
                {
                    switch (i)
                    {
                        case 0:
                            // The button's Tag holds the test result list for that event, so the
                            // view handler can read it without another service call.
                            btnViewDiagnostic1.Tag = _diagnosticDetails[i]._testResultDataList;
                            GV_testContextInfo1.DataSource = _diagnosticDetails[i]._testContextInfoList;
                            GB_DiagnosticEvent1.Visible = true;
                            break;
                        case 1:
                            btnViewDiagnostic2.Tag = _diagnosticDetails[i]._testResultDataList;
                            GV_testContextInfo2.DataSource = _diagnosticDetails[i]._testContextInfoList;
                            GB_DiagnosticEvent2.Visible = true;
                            break;
                        case 2:
                            btnViewDiagnostic3.Tag = _diagnosticDetails[i]._testResultDataList;
                            GV_testContextInfo3.DataSource = _diagnosticDetails[i]._testContextInfoList;
                            GB_DiagnosticEvent3.Visible = true;
                            break;
                        case 3:
                            btnViewDiagnostic4.Tag = _diagnosticDetails[i]._testResultDataList;
                            GV_testContextInfo4.DataSource = _diagnosticDetails[i]._testContextInfoList;
                            GB_DiagnosticEvent4.Visible = true;
                            break;
                        case 4:
                            btnViewDiagnostic5.Tag = _diagnosticDetails[i]._testResultDataList;
                            GV_testContextInfo5.DataSource = _diagnosticDetails[i]._testContextInfoList;
                            GB_DiagnosticEvent5.Visible = true;
                            break;
                        case 5:
                            btnViewDiagnostic6.Tag = _diagnosticDetails[i]._testResultDataList;
                            GV_testContextInfo6.DataSource = _diagnosticDetails[i]._testContextInfoList;
                            GB_DiagnosticEvent6.Visible = true;
                            break;
                        case 6:
                            btnViewDiagnostic7.Tag = _diagnosticDetails[i]._testResultDataList;
                            GV_testContextInfo7.DataSource = _diagnosticDetails[i]._testContextInfoList;
                            GB_DiagnosticEvent7.Visible = true;
                            break;
                        case 7:
                            btnViewDiagnostic8.Tag = _diagnosticDetails[i]._testResultDataList;
                            GV_testContextInfo8.DataSource = _diagnosticDetails[i]._testContextInfoList;
                            GB_DiagnosticEvent8.Visible = true;
                            break;
                        case 8:
                            btnViewDiagnostic9.Tag = _diagnosticDetails[i]._testResultDataList;
                            GV_testContextInfo9.DataSource = _diagnosticDetails[i]._testContextInfoList;
                            GB_DiagnosticEvent9.Visible = true;
                            break;
                        case 9:
                            btnViewDiagnostic10.Tag = _diagnosticDetails[i]._testResultDataList;
                            GV_testContextInfo10.DataSource = _diagnosticDetails[i]._testContextInfoList;
                            GB_DiagnosticEvent10.Visible = true;
                            break;
                    }
                }
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        #endregion

        #region 初始化控件
        /// <summary>
        ///     初始化控件
        /// </summary>
        private void initCompent()
        {
            productDescription.Text = "";
            configDescription.Text = "";
            serialNumber.Text = "";
            imeiNumber.Text = "";
            warrantyStatus.Text = "";
            estimatedPurchaseDate.Text = "";
            daysRemaining.Text = "";
            purchaseCountry.Text = "";
            soldToName.Text = "";
            serialNumber1.Text = "";
            MEID.Text = "";
            imeiNumber1.Text = "";
            partDescription.Text = "";
            productVersion.Text = "";
            lastRestoreDate.Text = "";
            bluetoothMacAddress.Text = "";
            lastUnbrickDate.Text = "";
            note.Text = "";
            appleCareContract.Text = "";
            contractCoverageStartDate.Text = "";
            contractCoverageEndDate.Text = "";
            activationLockStatus.Text = "";
            initialActivationPolicyID.Text = "";
            initialActivationPolicyDetails.Text = "";
            appliedActivationPolicyID.Text = "";
            appliedActivationDetails.Text = "";
            nextTetherPolicyID.Text = "";
            nextTetherPolicyDetails.Text = "";
            firstUnbrickDate.Text = "";
            unbricked.Text = "";
            unlocked.Text = "";
            // Resetting the form hides every repair and diagnostic panel. The fill methods make
            // visible only as many as there are entries.
            panel2.Visible = false;
            RepairStrategies.Text = "";

            GB_DiagnosticEvent1.Visible = false;
            GB_DiagnosticEvent2.Visible = false;
            GB_DiagnosticEvent3.Visible = false;
            GB_DiagnosticEvent4.Visible = false;
            GB_DiagnosticEvent5.Visible = false;
            GB_DiagnosticEvent6.Visible = false;
            GB_DiagnosticEvent7.Visible = false;
            GB_DiagnosticEvent8.Visible = false;
            GB_DiagnosticEvent9.Visible = false;
            GB_DiagnosticEvent10.Visible = false;

            gBoxRepair1.Visible = false;
            gBoxRepair2.Visible = false;
            gBoxRepair3.Visible = false;
            gBoxRepair4.Visible = false;
            gBoxRepair5.Visible = false;
            gBoxRepair6.Visible = false;

            textBoxTicketNum.Text = "";
            // Clears the suite rows added by button1_Click, so a new query starts without stale
            // suites.
            dataGridView1.Rows.Clear();

        }
        #endregion

        #region 请求诊断票据号
        /// <summary>
        ///     请求诊断票据号
        /// </summary>
        private void btnAskForBillNo_Click(object sender, EventArgs e)
        {
            // The ticket is requested for the serial number of the last query, so staff must run a
            // query first.
            if (string.IsNullOrEmpty(SerialNumber))
            {
                MessageBox.Show("请先查询，再请求诊断票据！");
                return;
            }
            var siv = new AppleGSXServiceProxy();
            try
            {
                siv.Open();
                if (SessionProvider.CurrentSession()._AppleSesson == null)
                    SessionProvider.CurrentSession()._AppleSesson = siv.GetSession(MacAddress,
                        SessionProvider.CurrentSession().LoginEmployee.ID);
                var v_requesNo = siv.InitiateIOSDiagnostic(SessionProvider.CurrentSession()._AppleSesson,
                    SessionProvider.CurrentSession().LoginEmployee.ID, SerialNumber);
                siv.Close();
                // The returned ticket number is only displayed. Nothing else in this method uses
                // it.
                textBoxTicketNum.Text = v_requesNo;
            }
            catch (CommunicationException cex)
            {
                // Same session reset as in the activation lookup. The ticket request shares
                // _AppleSesson with it.
                if (cex.Message.Contains("授权会话已经失效"))
                {
                    SessionProvider.CurrentSession()._AppleSesson = null;
                }
                siv.Abort();
                MessageBox.Show(cex.Message);
            }
            catch (TimeoutException tex)
            {
                siv.Abort();
                MessageBox.Show(tex.Message);
            }
            catch (Exception ex)
            {
                // The expiry text can also arrive on a general exception, so the cached session is
                // dropped here as well.
                if (ex.Message.Contains("授权会话已经失效"))
                {
                    SessionProvider.CurrentSession()._AppleSesson = null;
                }
                siv.Abort();
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            // Both the serial box and the symptom box must hold non-blank text. The lookup itself
            // still sends the SerialNumber member, not textBoxSerialNum.
            if (string.IsNullOrEmpty(textBoxSerialNum.Text.Trim()) || string.IsNullOrEmpty(textBox_symptom.Text.Trim()))
            {
                MessageBox.Show("请输入序列号与实际故障，再获取诊断项");
                return;
            }
            // The button stays disabled while the service call runs, and every exit path below
            // re-enables it. Any new exit path must also set Enabled back to true.
            this.button1.Enabled = false;
            dataGridView1.Rows.Clear();
            // Any device type whose text lacks "IPHONE", including an empty combo box, is sent
            // down the tablet path with its own session.
            var isIPad = !cbDeviceType.Text.ToUpper().Contains("IPHONE");
            
            // Both proxies are created before the branch, so every catch block can abort them
            // without knowing which one was opened.
            var suite_HW = new AppleGSXServiceProxy();
            var suite_PAD = new AppleAspGSXServiceProxy();
            try
            {
                // Starts as an empty list, so the grid is simply left with no rows if the service
                // call fails before assignment.
                IList<diagnosticSuiteDetail> _diagnosticSuiteDetailList = new List<diagnosticSuiteDetail>();
                if (isIPad)
                {
                    suite_PAD.Open();
                    // The tablet service keeps its own session in _AppleAspSesson, apart from
                    // _AppleSesson. One expiring does not reset the other.
                    if (SessionProvider.CurrentSession()._AppleAspSesson == null)
                        SessionProvider.CurrentSession()._AppleAspSesson = suite_PAD.GetSession(MacAddress,
                            SessionProvider.CurrentSession().LoginEmployee.ID);
                    _diagnosticSuiteDetailList = suite_PAD.FetchDiagnosticSuites(
                        SessionProvider.CurrentSession()._AppleAspSesson,
                        SessionProvider.CurrentSession().LoginEmployee.ID, SerialNumber);
                    suite_PAD.Close();

                }
                else
                {
                    suite_HW.Open();
                    if (SessionProvider.CurrentSession()._AppleSesson == null)
                        SessionProvider.CurrentSession()._AppleSesson = suite_HW.GetSession(MacAddress,
                            SessionProvider.CurrentSession().LoginEmployee.ID);
                    _diagnosticSuiteDetailList = suite_HW.FetchDiagnosticSuites(SessionProvider.CurrentSession()._AppleSesson,
                    SessionProvider.CurrentSession().LoginEmployee.ID, SerialNumber);
                    suite_HW.Close();

                }
                // One grid row is added per suite, in the order the service returns them.
                foreach (var item in _diagnosticSuiteDetailList)
                {
                    var rindex = dataGridView1.Rows.Add();
                    dataGridView1.Rows[rindex].Cells["suiteName"].Value = item.suiteName;
                    dataGridView1.Rows[rindex].Cells["suiteId"].Value = item.suiteId;
                    // The response cell starts empty and is filled by the cell-click handler with
                    // the result of RunDiagnosticTest.
                    dataGridView1.Rows[rindex].Cells["responseMessage"].Value = "";
                    // The button caption doubles as the marker that dataGridView1_CellClick tests
                    // before running a suite. Changing one string without the other stops clicks
                    // from doing anything.
                    dataGridView1.Rows[rindex].Cells["btnRunDiagnosticTest"].Value = "开启AST2诊断";
                }
                dataGridView1.Refresh();
                this.button1.Enabled =true;
            }
            catch (CommunicationException cex)
            {
                // The check matches on message text, so it only fires if the service reports
                // expiry with this exact wording.
                if (cex.Message.Contains("授权会话已经失效"))
                {
                    if (cbDeviceType.Text.Trim().ToUpper().Contains("IPHONE"))
                        SessionProvider.CurrentSession()._AppleSesson = null;
                    else
                        SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                // Both proxies are aborted here, including the one that was never opened on this
                // call.
                suite_HW.Abort();
                suite_PAD.Abort();
                MessageBox.Show(cex.Message);
                this.button1.Enabled = true;
            }
            catch (TimeoutException tex)
            {
                suite_HW.Abort();
                suite_PAD.Abort();
                MessageBox.Show(tex.Message);
                this.button1.Enabled = true;
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("授权会话已经失效"))
                {
                    if (cbDeviceType.Text.Trim().ToUpper().Contains("IPHONE"))
                        SessionProvider.CurrentSession()._AppleSesson = null;
                    else
                        SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                suite_HW.Abort();
                suite_PAD.Abort();
                MessageBox.Show(ex.Message);
                this.button1.Enabled = true;
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // RowIndex is -1 for a header click, so header clicks on the button column are
                // ignored.
                if (dataGridView1.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex > -1)
                {
                    // This compares the current cell's value, which after a click on a button cell
                    // is that row's button caption.
                    if (dataGridView1.CurrentCell.Value.ToString() == "开启AST2诊断")
                    {
                        // The suiteId stored when the row was added is what selects the suite to
                        // run. A null cell value throws here and is reported by the catch below.
                        dataGridView1.Rows[e.RowIndex].Cells["responseMessage"].Value = RunDiagnosticTest(dataGridView1.Rows[e.RowIndex].Cells["suiteId"].Value.ToString());
                    }
                    
                }
            }
            catch(Exception ex)
            {
                // The full exception text, stack trace included, is shown rather than only the
                // message.
                MessageBox.Show(ex.ToString());
            }
        }

    }
}
