/*
 * Loads one acceptance record through AcceptQueryServiceProxy and fills this form with it, using
 * the logged-in employee's session for the node and region defaults. The constructor prepares
 * empty working lists, joins the machine's MAC addresses into MacAddress and parses the
 * province/city/district data from an embedded XML resource. On load, an existing record (id > 0)
 * must carry an MSN; its component issues are fetched by the shown product code, and its node
 * types replace the session's. A new record gets its province and city preselected from the
 * employee's node. Some node types then lose the device-history tabs.
 */
using TALTARIA.Common.Context;
using TALTARIA.Common.Utils;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.AppleGSX;
using TALTARIA.Utils;
using TALTARIA.ServiceProxy.Business;
using Updater.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.IServices.DTO.GSXRestAPI;

namespace TALTARIA.Business
{
    public partial class AppleAcceptEditForm : Form
    {
        private int StartTime = 60;//获取验证码后一分钟内就不能取验证码了，倒数计时
        /// <summary>
        /// Composite format text with two placeholders, {0} and {1}.
        /// </summary>
        private string msg = "您的{0}受理短信验证码:{1}，有效期5分钟";

        private bool hoverSeen = false;
        private NodeInfo acceptNodeInfo = null;
        private bool beUseOldSesson = false;

        /// <summary>
        /// Each of these fields holds several part numbers in one string, separated by commas.
        /// </summary>
        private string IPHONE8Battery = "CH661-08935,CH661-08917";
        private string IPHONE8Display = "CH661-08933,CH661-08934,CH661-09081,CH661-10102,CH661-09032,CH661-09033,CH661-09034,CH661-10103";
        private string IPHONEXBattery = "CH661-08932";
        /// <summary>
        /// Every continuation piece starts with a comma, so the joined string keeps one comma
        /// between codes.
        /// </summary>
        private string IPHONEXBatteryDiplay = "CH661-11232,CH661-10608,CH661-11037,CH661-14098,CH661-14096,CH661-14099,CH661-18503,CH661-18504" +
            ",CH661-18466,CH661-17940,CH661-13574,CH661-13569,CH661-13624,CH661-17920,CH661-17920,CH661-18428,CH661-17939,CH652-00356,CH661-15741,CH661-10850" +
            ",CH661-10565,CH661-11035,CH661-15743";

        /// <summary>
        /// Load treats a value above 0 as an existing record to check and a value of 0 or below as
        /// a new one whose region is preselected.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// When true, Load passes node 0 to the service instead of the employee's node id.
        /// </summary>
        public bool PreView { get; set; }

        public IList<int> IDS { get; set; }

        /// <summary>
        /// The only value Load acts on is "天猫工单", which copies the str_ customer fields into the
        /// form and tries to match str_Province and str_City.
        /// </summary>
        public string CreateType { get; set; }
        public string str_Province { get; set; }
        public string str_City { get; set; }
        public string str_Sender { get; set; }
        public string str_FaceDescription { get; set; }

        //销售单编号
        public string str_SoNo = "";
        
        public string MarketingNodeLinkMan = "";
        public string MarketingNodeLinkTel = "";

        //实物到达服务商的网点时间
        public DateTime v_UnitArrivedTime = DateTime.MinValue;
        private System.ComponentModel.IContainer components = null;

        public AppleAcceptEditForm()
        {
            // Must run first so the controls exist before anything else touches them.
            InitializeComponent();
            // These lists start empty here; componentIssues is replaced later in Load for existing
            // records.
            _EEECodeProductInfos = new List<ProductInfo>();
            QuestionsDetailsList = new List<QuestionsDetails>();
            //GSX预创用到
            fetchQuestionsDetailsList = new List<fetchQuestionsDetails>();
            ProductTypeInfoList = new List<ProductTypeInfo>();
            BrandInfoList = new List<BrandInfo>();
            componentIssues = new List<GSXRestAPI_ComponentIssuesInfo>();
            coverageOptionsTypeInfos = new List<CoverageOptionsTypeInfo>();
            _RepairDetailRequest_BaseRepairParts = new List<GSXRestAPI_RepairDetailRequest_BaseRepairPart>();
            _RepairTemplates = new List<GSXRestAPI_RepairTemplate>();
            _BaseAttachments = new List<GSXRestAPI_BaseAttachment>();
            actions = new List<GSXRestAPI_RepairOutcomeMessage>();
            fetchQuestionsDetailsList.Clear();
            fetchQuestionsDetailsList.Clear();
            // Each address is appended after an '&'. If MacAddress starts null or empty, two
            // adapters give "&mac1&mac2", because C# concatenation treats null as empty.
            var macs = NetMacAddresss.GetMacByWMI();
            foreach (var mc in macs)
            {
               this.MacAddress = this.MacAddress+"&"+mc;
            }
           // The resource is looked up in the assembly that defines AppleCustomerShengShiQu, so
           // the resource name must match that assembly's manifest name.
           var xmlparser = new RegionXmlParser();
            var assembly = typeof(AppleCustomerShengShiQu).Assembly;
            var xmlstream = assembly.GetManifestResourceStream("TALTARIA.Utils.AppleCustomerShengShiQu.xml");
            ShengShiQus = xmlparser.ParseAllShengShiQu(xmlstream);
        }

        private void AppleAcceptEditForm_Load(object sender, EventArgs e)
        {
            // With auto-generation off, the grids show only the columns defined in the designer,
            // whatever the bound objects expose.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView2.AutoGenerateColumns = false;
            dataGridView3.AutoGenerateColumns = false;

            AcceptQueryServiceProxy proxy = new AcceptQueryServiceProxy();
            AcceptPackInfo pack = null;

            try
            {
                proxy.Open();
                if (PreView)
                {
                    pack = proxy.GetAcceptPackInfo_GSXRestAPI(this.id, 0);
                }
                else
                {
                    pack = proxy.GetAcceptPackInfo_GSXRestAPI(this.id, SessionProvider.CurrentSession().LoginEmployee.NodeID);
                }
                // The session's node type is set after this as a default, and an existing record
                // overwrites both values from its own AcceptInfo.
                this.InitFormData(pack);

                AcceptNodeType = SessionProvider.CurrentSession().LoginEmployee.NodeType;
                RepairNodeType = SessionProvider.CurrentSession().LoginEmployee.NodeType;

                if (this.id > 0)
                {
                    // Throwing here lands in the general catch, which aborts the proxy, shows the
                    // text and returns. Region and tab setup are then skipped.
                    if (String.IsNullOrEmpty(pack.AcceptInfo.MSN))
                    {
                        throw new Exception("苹果受理单录入的MSN不能为空！");
                    }

                    var iphoneCode = getEEECodebyMSN(pack.AcceptInfo.MSN);

                    //查询对应产品故障现象信息
                    componentIssues = proxy.GetSXRestAPI_ComponentIssuesInfos("", this.ProductCode.Text);
                    AcceptNodeType = pack.AcceptInfo.NodeType;
                    RepairNodeType = pack.AcceptInfo.OutSendNodeType;
                   
                }

                

                // Close runs only on success; each catch calls Abort instead. The two specific
                // catches sit before Exception so they are matched first, though all three do the
                // same.
                proxy.Close();
                
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                proxy.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException te)
            {
                proxy.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (Exception ee)
            {
                proxy.Abort();
                MessageBox.Show(ee.Message);
                return;
            }

            #region 加载时选择省份
            // Setting SelectedItem from code does not raise SelectionChangeCommitted in WinForms.
            // The handlers are therefore called directly to refresh the dependent lists, the
            // province before the city.
            if (this.id <= 0)
            {
                string province = SessionProvider.CurrentSession().LoginEmployee.NodeProvince;
                string city = SessionProvider.CurrentSession().LoginEmployee.NodeCity;
                //初始化省的下拉列表
                this.cbProvince.SelectedItem = (new Country(1, "中国").GetAllProvince().Where(o => o.Name.Contains(province)).ToList())[0];
                this.cbProvince_SelectionChangeCommitted(sender, e);
                var province1 = this.cbProvince.SelectedItem as Province;
                // The city is matched by the first city whose name contains the employee's node
                // city, and it is set both as item and value.
                this.cbCity.SelectedItem = (province1.GetCities().Where(o => o.Name.Contains(city)).ToList())[0];
                this.cbCity.SelectedValue = (province1.GetCities().Where(o => o.Name.Contains(city)).ToList())[0].Name;
                this.cbCity_SelectionChangeCommitted(sender, e);
            }
            #endregion
            switch(CreateType)
            {
                case "天猫工单":
                    this.Customer.Text = str_CustomerName;
                    this.CustomerMobile.Text = str_CustomerMobileNo;
                    this.CustomerAddr.Text = str_CustomerAddr;
                    this.txtSender.Text = str_Sender;
                    // Matching works in both directions, so a short province name inside a longer
                    // str_Province also counts. FirstOrDefault returns null when nothing matches,
                    // and then the earlier selection is kept.
                    var tmProvince = string.IsNullOrEmpty(str_Province) ? null : new Country(1, "中国").GetAllProvince().FirstOrDefault(o => o.Name.Contains(str_Province) || str_Province.Contains(o.Name));
                    if (tmProvince != null)
                    {
                        this.cbProvince.SelectedItem = tmProvince;
                        this.cbProvince_SelectionChangeCommitted(sender, e);
                        var province2 = this.cbProvince.SelectedItem as Province;
                        // The city is tried only after a province matched, and only within that
                        // province's cities.
                        var tmCity = (string.IsNullOrEmpty(str_City) || province2 == null) ? null : province2.GetCities().FirstOrDefault(o => o.Name.Contains(str_City) || str_City.Contains(o.Name));
                        if (tmCity != null)
                        {
                            this.cbCity.SelectedItem = tmCity;
                            this.cbCity.SelectedValue = tmCity.Name;
                            this.cbCity_SelectionChangeCommitted(sender, e);
                        }
                    }
                    break;
            }

            // Trim makes trailing spaces in the stored node type harmless. Setting a TabPage's
            // Parent to null takes it out of its TabControl.
            if (SessionProvider.CurrentSession().LoginEmployee.NodeType.Trim().Equals("MONO Drop off") || SessionProvider.CurrentSession().LoginEmployee.NodeType.Trim().Equals("加盟店"))
            {
                this.tabPage_appleDeviceAD.Parent = null;
                this.tabPage_AppleDeviceCases.Parent = null;
                this.tabPage_AppleDeviceReplaceHistory.Parent = null;
                this.tabPage_AppleDeviceDiagnostic.Parent = null;
                this.tabPage_AppleDeviceSerializer.Parent = null;
                this.tabPage_RepairHistory.Parent = null;

                // For this node type, the customer type is fixed to "经销商" and the dealer field is
                // enabled.
                if (SessionProvider.CurrentSession().LoginEmployee.NodeType.Trim().Equals("加盟店"))
                {
                    this.CustomerType.SelectedItem = "经销商";
                    this.CustomerType.Enabled = false;
                    this.NodeDealer.Enabled = true;
                }

            }
           
            }
    }
}
