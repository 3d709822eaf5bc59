/*
 * Loads one accept order into the edit form, or prepares the form for a new one. The constructor
 * collects the machine's MAC addresses. The Load handler fetches an AcceptPackInfo through the
 * query service proxy and hands it to InitFormData. InitFormData first fills every lookup list.
 * When id is above zero it copies the order's fields into the controls of each tab. Otherwise it
 * clears every selection. In both cases the progress line is updated last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.Common.Utils;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Utils;

namespace TALTARIA.Business
{
    public partial class AcceptEditForm : Form
    {
        /// <summary>Seconds before another SMS code can be requested.</summary>
        private int StartTime = 60;
        /// <summary>The SMS text: {0} the brand and type, {1} the code.</summary>
        private string msg = "您的{0}受理短信验证码:{1}，有效期5分钟";
        private bool hoverSeen = false;
        /// <summary>
        /// Holds every MAC address found, each prefixed with "&amp;", so two addresses A and B give
        /// "&amp;A&amp;B".
        /// </summary>
        private string MacAddress = "";
        /// <summary>
        /// Copied from the loaded pack on every load.
        /// </summary>
        private int _MaxPrintTimes;
        private bool IsLoan;
        private bool SpareIsRturn;
        private bool _IsRefundMaterial;
        private string _ReturnProperty;
        /// <summary>
        /// The order's accepting node, taken from the loaded order; it stays 0 for a new order.
        /// </summary>
        private int _acceptNodeID;
        /// <summary>
        /// The order's OutSendNodeID, kept alongside the accepting node.
        /// </summary>
        private int _repairNodeID;
        /// <summary>
        /// Only ever set from a positive BookingAcceptID, so a value of 0 means no booking was
        /// loaded.
        /// </summary>
        private int str_BookingAcceptID;
        private string str_WeChatBookingNo;
        // The loaded order's values, which "new and copy" puts into the next order.
        private string type, brand, family, code, acceptType, customer, customerMobile, customerTel, customerType, senders;
        /// <summary>
        /// names holds the loaded ProductID and nodeDealer the loaded dealer ID, both kept for "new
        /// and copy".
        /// </summary>
        private int names, nodeDealer;

        /// <summary>
        /// Above zero loads that order into the form; zero or below prepares a new, empty order.
        /// </summary>
        public int id { get; set; }

        public bool PreView { get; set; }

        /// <summary>The orders of the list the form was opened from, in its order (previous/next).</summary>
        public IList<int> IDS { get; set; }

        public AcceptEditForm()
        {
            InitializeComponent();
            foreach (string mac in NetMacAddresss.GetMacByWMI())
            {
                this.MacAddress = this.MacAddress + "&" + mac;
            }
        }

        /// <summary>
        /// The pack is fetched and the proxy closed before the form is filled. An exception from
        /// the call or from InitFormData aborts the proxy and is shown as a message box, which
        /// leaves the form as far as it got.
        /// </summary>
        private void AcceptEditForm_Load(object sender, EventArgs e)
        {
            AcceptQueryServiceProxy proxy = new AcceptQueryServiceProxy();
            try
            {
                proxy.Open();
                // Preview loads the order with node 0 instead of the logged-in employee's node.
                AcceptPackInfo pack = proxy.GetAcceptPackInfo(this.id, PreView ? 0 : SessionProvider.CurrentSession().LoginEmployee.NodeID);
                proxy.Close();
                InitFormData(pack);
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                proxy.Abort();
                MessageBox.Show(ce.Message);
            }
            catch (TimeoutException te)
            {
                proxy.Abort();
                MessageBox.Show(te.Message);
            }
            catch (Exception ee)
            {
                proxy.Abort();
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Fills the lists, then the order of id (id above zero) or a new order; the progress line last.
        /// </summary>
        private void InitFormData(AcceptPackInfo dto)
        {
            this._MaxPrintTimes = dto.MaxPrintTimes;
            // Both flags are reset before loading, so a new order never keeps values from an
            // earlier load.
            this.IsLoan = false;
            this.SpareIsRturn = false;
            this.AcceptType.DataSource = dto.AcceptTypes;
            this.CustomerType.DataSource = dto.CustomerTypes;
            this.cmbCommunications.DataSource = dto.Communications;
            this.ProductType.DataSource = dto.ProductTypeInfos;
            this.ProductBrand.DataSource = dto.BrandInfos;
            this.cbProvince.DataSource = new Country(1, "中国").GetAllProvince();
            // The three engineer boxes get the same names as plain items rather than a DataSource,
            // so an engineer can be appended to them later.
            foreach (ComboBox box in new[] { Engineer, DetectEngineer2, ProcessEngineer3 })
            {
                box.Items.Clear();
                foreach (EmployeeInfo item in dto.EngineerInfos)
                    box.Items.Add(item.DisplayName);
            }
            this.DetectState.DataSource = dto.DetectStateInfos;
            this.ProcessMode.DataSource = dto.ProcessModes;
            // A blank service type with ID 0 first: "no special service".
            var serviceTypes = new List<ServiceTypeInfo>(dto.ServiceTypeInfos);
            serviceTypes.Insert(0, new ServiceTypeInfo() { ID = 0, Names = "" });
            this.VIPType.DataSource = serviceTypes;
            this.CustomerAppraise.DataSource = dto.ClientAppraises;
            // DataSource is cleared before Rows.Clear, because WinForms throws when rows are
            // cleared on a data-bound grid.
            this.dataGridView1.DataSource = null;
            this.dataGridView1.Rows.Clear();
            this.dataGridView2.DataSource = null;
            this.dataGridView2.Rows.Clear();
            this.dataGridView3.DataSource = null;
            this.dataGridView3.Rows.Clear();

            if (id > 0)
            {
                AcceptInfo a = dto.AcceptInfo;
                // A zero or negative BookingAcceptID leaves the field at its previous value.
                if (a.BookingAcceptID > 0) this.str_BookingAcceptID = a.BookingAcceptID;
                // Every dealer, disabled ones included, so the order's own dealer can be shown.
                this.NodeDealer.DataSource = dto.NodeDealerInfos;
                this._acceptNodeID = a.NodeID;
                this._repairNodeID = a.OutSendNodeID;
                this.IsLoan = a.IsLoan;
                this.SpareIsRturn = a.SpareIsReturn;
                // The same serial number, check code, accepter and progress are shown on each tab
                // that has its own copy of the field.
                this.SerialNo.Text = this.SerialNo2.Text = this.SerialNo3.Text = this.SerialNo4.Text = a.SerialNo;
                this.CheckCode.Text = this.CheckCode2.Text = this.CheckCode3.Text = this.CheckCode4.Text = a.CheckCode;
                this.Accepter.Text = this.Accepter2.Text = this.Accepter4.Text = a.Accepter;
                this.Progress.Text = this.Progress2.Text = this.Progress3.Text = this.Progress4.Text = a.CurrentStateProgress;
                this.AcceptTime.Text = a.AcceptTime.ToString("yyyy-MM-dd HH:mm:ss");
                // DateTime.MinValue marks a time that was never set, which shows as an empty box;
                // the same rule holds for the buy and detect times below.
                this.UnitArrivedTime.Text = a.UnitArrivedTime == DateTime.MinValue ? "" : a.UnitArrivedTime.ToString("yyyy-MM-dd HH:mm:ss");
                this.PrintTimes.Text = a.PrintTimes.ToString();
                this.AcceptNode.Text = a.NodeNames;
                this.AcceptType.SelectedItem = a.AcceptType;
                this.ProductType.SelectedValue = a.ProductType ?? "";
                this.ProductBrand.SelectedValue = a.ProductBrand ?? "";
                // The SMS validation panel is shown only when valiBrand accepts the order's brand.
                this.panelSMSVali.Visible = valiBrand(a.ProductBrand);
                // The family and product lists come from the pack and are bound only after type
                // and brand are selected.
                this.ProductFamily.DataSource = dto.ProductFamilyInfos;
                this.ProductFamily.SelectedItem = a.ProductFamily;
                this.ProductNames.DataSource = dto.ProductInfos;
                this.ProductNames.SelectedValue = a.ProductID;
                this.ProductCode.Text = a.ProductCode;
                this.IMEI.Text = a.IMEI;
                this.MSN.Text = a.MSN;
                this.SoftwareVersion.Text = a.SoftwareVersion;
                this.cmbCommunications.SelectedItem = a.CommunicationType;
                this.BuyDate.Text = a.BuyDate == DateTime.MinValue ? "" : a.BuyDate.ToString("yyyy-MM-dd");
                this.InvoiceNo.Text = a.InvoiceNo;
                this.BuyFrom.Text = a.BuyFrom;
                this.PressNo.Text = a.PressNo;
                this.Customer.Text = a.Customer;
                this.CustomerMobile.Text = a.CustomerMobile;
                this.CustomerTel.Text = a.CustomerTel;
                this.CustomerEmail.Text = a.CustomerEmail;
                this.CustomerAddr.Text = a.CustomerAddr;
                this.CustomerType.SelectedItem = a.CustomerType;
                // The dealer box is enabled only for the two customer types compared here; for any
                // other type it is disabled and left with no selection.
                bool hasDealer = a.CustomerType == "经销商" || a.CustomerType == "寄修用户";
                this.NodeDealer.Enabled = hasDealer;
                if (hasDealer) this.NodeDealer.SelectedValue = a.nodeDealerID; else this.NodeDealer.SelectedIndex = -1;
                this.txtSender.Text = a.Sender;
                // The city list comes from the province, so the province is set first.
                this.cbProvince.SelectedIndex = string.IsNullOrEmpty(a.CustomerProvince) ? -1 : this.cbProvince.FindString(a.CustomerProvince);
                if (!string.IsNullOrEmpty(a.CustomerCity) && this.cbProvince.SelectedItem != null)
                {
                    // Without a stored city, or with no matching province, the city list is not
                    // rebound.
                    this.cbCity.DataSource = (this.cbProvince.SelectedItem as Province).GetCities();
                    this.cbCity.SelectedIndex = this.cbCity.FindString(a.CustomerCity);
                }
                this.regionCode.Text = a.CustomerRegionCode;
                this.txtVIPCode.Text = a.VIPCode;
                this.lblOutBoxSerialNo.Text = a.OutBoxSerialNo;
                // The box is checked when IsValidate is false.
                this.IsValidate.Checked = !a.IsValidate;
                this.checkBox_BeServiceInsureCard.Checked = a.BeServiceInsureCard;
                // SMS sending is enabled only while the progress text equals the one state
                // compared here.
                this.BtnSendSMS.Enabled = a.CurrentStateProgress == "待受理";
                this.FaceDescription.Text = a.FaceDescription;
                this.FaultDescription.Text = a.FaultDescription;
                this.Note.Text = a.Note;
                // Snapshot of the fields that "new and copy" carries into the next order.
                type = a.ProductType; brand = a.ProductBrand; family = a.ProductFamily; names = a.ProductID; code = a.ProductCode;
                acceptType = a.AcceptType; customer = a.Customer; customerMobile = a.CustomerMobile; customerType = a.CustomerType;
                customerTel = a.CustomerTel; senders = a.Sender; nodeDealer = a.nodeDealerID;

                // An engineer no longer in the list is added, so that the order still shows its own.
                foreach (string engineer in new[] { a.DetectEngineer, a.ProcessEngineer })
                {
                    // Checking Engineer alone is enough, because the three boxes always receive
                    // the same items.
                    if (!string.IsNullOrEmpty(engineer) && !this.Engineer.Items.Contains(engineer))
                        foreach (ComboBox box in new[] { Engineer, DetectEngineer2, ProcessEngineer3 }) box.Items.Add(engineer);
                }
                this.Engineer.SelectedItem = a.DetectEngineer;
                this.DetectEngineer2.SelectedItem = a.DetectEngineer;
                // When no process engineer is stored, the detect engineer is shown in its place.
                this.ProcessEngineer3.SelectedItem = string.IsNullOrEmpty(a.ProcessEngineer) ? a.DetectEngineer : a.ProcessEngineer;

                // 检测
                this.DetectTime.Text = a.DetectTime == DateTime.MinValue ? "" : a.DetectTime.ToString("yyyy-MM-dd HH:mm:ss");
                // A detectStateID of 0 or below means no state, so the selection is cleared.
                if (a.detectStateID > 0) this.DetectState.SelectedValue = a.detectStateID; else this.DetectState.SelectedIndex = -1;
                this.DetectResult.Text = a.DetectResult;
                this.PreProcessMode.Text = a.PreProcessMode;
                this.SoftwareVersion2.Text = a.SoftwareVersion;
                this.IsConfirm1.Checked = a.IsConfirm;
                this.ReportedSymptom.Text = a.ReportedSymptom;
                this.ReportedSymptomCode.Text = a.ReportedSymptomCode;
                this.ReportedIssue.Text = a.ReportedIssue;
                this.ReportedIssueCode.Text = a.ReportedIssueCode;
                // "#.##" leaves a zero amount blank.
                this.PreQuotedPrice.Text = a.PreQuotedPrice.ToString("#.##");
                this.Discount.Text = this.Discount3.Text = a.Discount.ToString("#.##");
                this.ReceivablePrice.Text = this.ReceivablePrice3.Text = a.ReceivablePrice.ToString("#.##");
                // The discount rate is computed only for a non-zero quoted price, so there is no
                // division by zero. For example, Discount 20 and QuotedPrice 200 give 0.1, which
                // "#.##" shows as ".1".
                if (a.QuotedPrice != 0.00M)
                {
                    this.QuotedPrice.Text = a.QuotedPrice.ToString("#.##");
                    this.DiscountRate.Text = this.DiscountRate3.Text = (a.Discount / a.QuotedPrice).ToString("#.##");
                    this.OutSendPrice.Text = a.OutSendPrice.ToString("#.##");
                }
                else
                {
                    this.QuotedPrice.Text = "0";
                    this.OutSendPrice.Text = "0";
                }
                // A bound grid has its details: rows are added by hand only while it is unbound.
                if (dto.FaultDetailInfos != null && dto.FaultDetailInfos.Any())
                    this.dataGridView3.DataSource = dto.FaultDetailInfos.ToList();

                // 处理
                this.ProcessMode.SelectedIndex = a.ProcessMode == null ? -1 : this.ProcessMode.FindString(a.ProcessMode);
                this.ProcessContent.Text = a.ProcessContent;
                this.NewSoftwareVersion.Text = a.NewSoftwareVersion;
                this.NewIMEI.Text = a.NewIMEI;
                this.NewMSN.Text = a.NewMSN;
                this.OutSendNodeNames.Text = a.OutSendNodeNames;
                this.MaterialCost.Text = a.MaterialCost.ToString("#.##");
                // Only for this process mode does NewIMEI become an editable box with a normal
                // window background.
                if (a.ProcessMode == "返厂维修")
                {
                    this.NewIMEI.BorderStyle = BorderStyle.Fixed3D;
                    this.NewIMEI.ReadOnly = false;
                    this.NewIMEI.BackColor = Color.FromKnownColor(KnownColor.Window);
                }
                if (dto.ProcessDetailInfos != null && dto.ProcessDetailInfos.Any())
                    this.dataGridView1.DataSource = dto.ProcessDetailInfos.ToList();
                if (dto.MaterialInfos != null && dto.MaterialInfos.Any())
                {
                    this.dataGridView2.DataSource = dto.MaterialInfos.ToList();
                    // The first material marked IsReturn sets the refund flag and supplies the
                    // return property.
                    MaterialInfo returned = dto.MaterialInfos.FirstOrDefault(m => m.IsReturn);
                    _IsRefundMaterial = returned != null;
                    _ReturnProperty = returned == null ? null : returned.ReturnProperty;
                }
                else
                {
                    _IsRefundMaterial = false;
                }

                // 取机
                if (a.VIPType != null) this.VIPType.SelectedValue = int.Parse(a.VIPType); else this.VIPType.SelectedIndex = -1;
                this.VIPFee.Text = a.VIPFee.ToString("#.##");
                this.CustomerAppraise.SelectedIndex = a.CustomerAppraise == null ? -1 : this.CustomerAppraise.FindString(a.CustomerAppraise);
                this.TakeNote.Text = a.TakeNote;
                this.FactorySystemNo.Text = a.FactorySystemNo;
                // The filler defaults to the logged-in employee, and the fill time defaults to
                // now.
                this.FactorySystemFiller.Text = string.IsNullOrEmpty(a.FactorySystemFiller) ? SessionProvider.CurrentSession().LoginEmployee.DisplayName : a.FactorySystemFiller;
                this.FactorySystemFillTime.Value = a.FactorySystemFillTime == DateTime.MinValue ? DateTime.Now : a.FactorySystemFillTime;

                // GSX维修信息
                this.btnCreateAppleRepair.Visible = true;
                if (dto._AppleRepairPackInfo != null && dto._AppleRepairPackInfo.AppleRepairInfo != null)
                    InitTabPageGSX(dto._AppleRepairPackInfo);

                // The progress line state is set from the pack before the edit-specific UI changes
                // are applied.
                InitProgressLineState(dto);
                UpdateUIOnEdit(dto);
            }
            else
            {
                // A new order lists only the dealers that are not disabled.
                this.NodeDealer.DataSource = dto.NodeDealerInfos.Where(m => !m.IsDisable).ToList();
                // A SelectedIndex of -1 clears each box, bound or not, so a new order starts with
                // no choices made.
                foreach (ComboBox box in new[] { AcceptType, ProductType, ProductBrand, CustomerType, NodeDealer, cmbCommunications, cbProvince,
                    Engineer, DetectEngineer2, ProcessEngineer3, DetectState, ProcessMode, VIPType, CustomerAppraise })
                    box.SelectedIndex = -1;
                // The first progress shape is tagged with today's short date, and the arrival time
                // defaults to now.
                this.ProgressOvalShape1.Tag = DateTime.Now.ToShortDateString();
                this.UnitArrivedTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                UpdateUIOnAddNew(false);
            }
            // Runs for both existing and new orders, after every control has been filled.
            UpdateProgressLineState();
        }
    }
}
