/*
 * Edits one organisation node record through a node service proxy. On Load the form fetches a pack
 * holding the record and its lookup lists (node types, areas, server addresses), fills the
 * drop-downs and, when id is nonzero, the fields. Save reads the controls into a NodeInfo and
 * creates or updates depending on id. Delete removes the record with the current id. Every service
 * call opens the proxy, calls it and closes it; on any exception it aborts the proxy, shows the
 * message and stops the handler.
 */
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.UI.Forms;
using TALTARIA.Utils;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.Dialogs;


/// <summary>
/// 机构定义新建/编辑窗口
/// </summary>
namespace TALTARIA.BaseData
{
    public partial class NodeEditForm : Form
    {
        /// <summary>
        /// Zero means a new record; any other value is the record Load fetches and Save updates. It
        /// must be set before the form loads, because Load passes it straight to GetNodePackInfo.
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// Parent node ID sent on save. It is filled from the loaded record only when that record's
        /// parent is above 0, replaced by the parent picker, and reset to 0 by New.
        /// </summary>
        public int fatherID { get; set; }

        public NodeEditForm()
        {

            // Wires the toolbar, button, province and Load handlers that drive the rest of the
            // form.
            InitializeComponent();

        }

        private void NodeEditForm_Load(object sender, EventArgs e)
        {

            NodeServiceProxy proxy = new NodeServiceProxy();
            // Stays null if the call fails, but every catch returns, so the code after the try
            // only runs with a filled pack.
            NodePackInfo info = null;

            try
            {

                // The pack is fetched even when id is 0, because the lookup lists for the
                // drop-downs come from the same call.
                proxy.Open();
                info = proxy.GetNodePackInfo(id);
                proxy.Close();

            }
            catch (System.ServiceModel.CommunicationException ex)
            {

                // After a failure the proxy is aborted rather than closed, and Load returns with
                // no lists bound and no fields filled.
                proxy.Abort();
                MessageBox.Show(ex.Message);

                return;
            }
            catch (System.TimeoutException ex)
            {

                proxy.Abort();
                MessageBox.Show(ex.Message);

                return;
            }
            catch (Exception ex)
            {

                proxy.Abort();
                MessageBox.Show(ex.Message);

                return;
            }

            // Sorted by name. The designer sets DisplayMember and ValueMember to "Names", so
            // assigning SelectedValue later selects by the type's name string.
            NodeType.DataSource = info.NodeTypeInfos.OrderBy(f => f.Names).ToList();

            foreach (string address in info.ServiceAddressList)
            {
                // Each combo gets its own items, so the three server selections are independent
                // even though they share one source list.
                ServiceAddress.Items.Add(address);
                ReportServerAddress.Items.Add(address);
                AppleGSXServerAddress.Items.Add(address);
            }

            //绑定区域
            Area.DataSource = info.AreaInfos.OrderBy(f => f.Names).ToList();

            TALTARIA.Utils.Country country = new Utils.Country(1, "中国");
            // Provinces bind with DisplayMember and ValueMember "Name", so provinces and cities
            // are matched and saved as names.
            cbProvince.DataSource = country.GetAllProvince();

            if (id != 0)
            {

                Names.Text = info.NodeInfo.Names;
                //父机构
                if (info.NodeInfo.fatherID > 0)
                {
                    FatherNode.Text = info.NodeInfo.fatherNames;
                    // The parent ID is kept in Tag as text for display; Save reads the fatherID
                    // property instead.
                    FatherNode.Tag = info.NodeInfo.fatherID.ToString();
                    fatherID = info.NodeInfo.fatherID;
                }
                Names.Text = info.NodeInfo.Names;
                Code.Text = info.NodeInfo.Code;
                NodeType.SelectedValue = info.NodeInfo.Type;
                Area.SelectedValue = info.NodeInfo.Area;
                // The province is selected first and its city list is built from it, because the
                // city combo has no items until a province supplies them.
                cbProvince.SelectedValue = info.NodeInfo.Province;
                Province p = cbProvince.SelectedItem as Province;
                cbCity.DataSource = p.GetCities();
                // A null city leaves the city combo at whatever the new data source selects by
                // default.
                if (info.NodeInfo.City != null)
                {
                    cbCity.SelectedValue = info.NodeInfo.City;
                }
                ApplyLinkNodeNames.Text = info.NodeInfo.ApplyLinkNodeNames;
                Leader.Text = info.NodeInfo.Leader;
                LinkTel.Text = info.NodeInfo.LinkTel;
                Fax.Text = info.NodeInfo.Fax;
                Email.Text = info.NodeInfo.Email;
                PostCode.Text = info.NodeInfo.PostCode;
                Address.Text = info.NodeInfo.Address;
                Remark.Text = info.NodeInfo.Remark;
                // These combos are DropDownList, so assigning Text selects the item whose text
                // matches the stored address.
                ServiceAddress.Text = info.NodeInfo.ServerAddress;
                //报表服务器地址
                ReportServerAddress.Text = info.NodeInfo.ReportServerAddress;

                //苹果GSX服务器地址
                AppleGSXServerAddress.Text = info.NodeInfo.AppleGSXServerAddress;

                //K3账套号
                txtK3AccountNo.Text = info.NodeInfo.K3AccountNo;

                //新增店长
                txtManager.Text = info.NodeInfo.Manager;
                chkIsDisable.Checked = info.NodeInfo.IsDisable;

                //增加是否为苹果站点字段
                chkIsApplePosition.Checked = info.NodeInfo.IsApplePosition;

                //新增PrintKey和PrintCode
                txtPrintKey.Text = info.NodeInfo.PrintKey;
                txtPrintCode.Text = info.NodeInfo.PrintCode;

                //新增位置
                Position.Text = info.NodeInfo.Position;

                //新增服务设备类型
                ServiceDeviceType.Text = info.NodeInfo.ServiceDeviceType;

                //新增服务时间
                ServiceTime.Text = info.NodeInfo.ServiceTime;

                //新增GSX管理手机
                txtGSXManagerMobileNo.Text = info.NodeInfo.GSXManagerMobileNo;

                //新增GSX查询次数
                txtGSXQueryLimitedTimes.Text = info.NodeInfo.GSXQueryLimitedTimes.ToString();

                //增加APIPreCode字段
                APIPreCode.Text = info.NodeInfo.APIPreCode;

                //服务器的mac地址组
                MACAddressGroup.Text = info.NodeInfo.MACAddressGroup;

                //增加外出维修区域
                txbOutAreas.Text = info.NodeInfo.OutAreas;

                //企业名称
                CompanyName.Text = info.NodeInfo.CompanyName;

                //苹果GSX系统的登记名
                AppleGSXName.Text = info.NodeInfo.AppleGSXName;

                //收发件联系电话
                SFlinkTel.Text = info.NodeInfo.SFlinkTel;

            }
            else
            {
                // Clearing the selections makes ValidateForm's SelectedIndex < 0 checks force the
                // user to choose a type, an area and a province for a new record.
                cbProvince.SelectedIndex = -1;
                cbCity.SelectedIndex = -1;//城市
                NodeType.SelectedIndex = -1;//机构类型
                Area.SelectedIndex = -1;//区域
                ServiceAddress.SelectedIndex = -1;//服务器

            }
        }

        /// <summary>
        /// The save runs in this order: form checks, mapping the controls, parsing the GSX count,
        /// entity validation, then one create or update call. Any failed step returns without
        /// saving.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateForm())
            {
                return;
            }

            TALTARIA.IServices.DTO.NodeInfo info = new TALTARIA.IServices.DTO.NodeInfo();

            info.ID = id;
            info.fatherID = fatherID;
            info.Names = Names.Text.Trim();
            info.Code = Code.Text.Trim();
            // ValidateForm has already required a selection, so SelectedValue is set here and
            // holds the type's name.
            info.Type = NodeType.SelectedValue.ToString();
            info.Area = Area.SelectedValue.ToString();
            // Display text is stored, which equals the Name value because DisplayMember and
            // ValueMember are the same.
            info.Province = cbProvince.Text.Trim();
            info.City = cbCity.Text.Trim();
            info.ApplyLinkNodeNames = ApplyLinkNodeNames.Text.Trim();
            info.Leader = Leader.Text;
            info.LinkTel = LinkTel.Text;
            info.Fax = Fax.Text;
            info.Email = Email.Text;
            info.PostCode = PostCode.Text;
            info.Address = Address.Text;
            info.Remark = Remark.Text;
            info.ServerAddress = ServiceAddress.Text;
            //报表服务器地址
            info.ReportServerAddress = ReportServerAddress.Text;

            //苹果GSX服务器地址
            info.AppleGSXServerAddress = AppleGSXServerAddress.Text;

            // The record is stamped with the display name of the employee logged into the current
            // session.
            info.UpdateUser = SessionProvider.CurrentSession().LoginEmployee.DisplayName;

            //K3账套号
            info.K3AccountNo = txtK3AccountNo.Text.Trim();

            //新增店长
            info.Manager = txtManager.Text.Trim();
            info.IsDisable = chkIsDisable.Checked;

            //增加是否为苹果站点字段
            info.IsApplePosition = chkIsApplePosition.Checked;

            //新增PrintKey和PrintCode
            info.PrintCode = txtPrintCode.Text.Trim();
            info.PrintKey = txtPrintKey.Text.Trim();

            //新增位置
            info.Position = Position.Text.Trim();

            //新增服务设备类型
            info.ServiceDeviceType = ServiceDeviceType.Text.Trim();

            //新增服务时间
            info.ServiceTime = ServiceTime.Text.Trim();

            //新增GSX管理手机
            info.GSXManagerMobileNo = txtGSXManagerMobileNo.Text.Trim();

            //增加APIPreCode字段
            info.APIPreCode = APIPreCode.Text.Trim();

            //服务器的mac地址组
            info.MACAddressGroup = MACAddressGroup.Text.Trim();

            //增加外出维修区域
            info.OutAreas = txbOutAreas.Text.Trim();

            //企业名称
            info.CompanyName = CompanyName.Text.Trim();

            //苹果GSX系统的登记名
            info.AppleGSXName = AppleGSXName.Text.Trim();

            //收发件联系电话
            info.SFlinkTel = SFlinkTel.Text.Trim();

            //新增GSX查询次数
            if (!string.IsNullOrEmpty(txtGSXQueryLimitedTimes.Text.Trim()))
            {
                int gsxQueryLimitedTimes;
                // A blank field leaves the count at its default. "15" stores 15. "12a" fails
                // TryParse and aborts the whole save with a message.
                if (!int.TryParse(txtGSXQueryLimitedTimes.Text.Trim(), out gsxQueryLimitedTimes))
                {
                    MessageBox.Show("GSX查询次数必须为有效整数。");
                    return;
                }
                info.GSXQueryLimitedTimes = gsxQueryLimitedTimes;
            }

            //客户端验证
            if (!ValidationHelper.ValidateEntity(info, this))
            {
                // A false result from ValidateEntity stops the save before any service call.
                return;
            }

            NodeServiceProxy proxy = new NodeServiceProxy();

            try
            {

                proxy.Open();
                // The record is created when id is 0 and updated otherwise. The form's id is not
                // changed by a create.
                if (id == 0)
                {
                    proxy.CreateNode(info);
                }
                else
                {
                    proxy.UpdateNode(info);
                }
                proxy.Close();

            }
            catch (System.ServiceModel.CommunicationException ex)
            {

                proxy.Abort();
                MessageBox.Show(ex.Message);

                return;
            }
            catch (System.TimeoutException ex)
            {

                proxy.Abort();
                MessageBox.Show(ex.Message);

                return;
            }
            catch (Exception ex)
            {

                proxy.Abort();
                MessageBox.Show(ex.Message);

                return;
            }

            // After a successful save Save is disabled and New enabled, so the same entries cannot
            // be submitted again until New resets the form.
            btnNew.Enabled = true;
            btnSave.Enabled = false;
            MessageBox.Show("保存成功！");

        }

        private void btnClose_Click(object sender, EventArgs e)
        {

            // Setting DialogResult on a modally shown form closes it. Cancel tells the caller
            // nothing was deleted.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only an OK answer in the confirmation box continues to the delete call.
            if (MessageBox.Show("确实要删除该记录吗?", "删除确认", MessageBoxButtons.OKCancel) !=
                DialogResult.OK)
            {
                return;
            }

            NodeServiceProxy proxy = new NodeServiceProxy();

            try
            {

                proxy.Open();
                proxy.DeleteNode(id);
                proxy.Close();

            }
            catch (System.ServiceModel.CommunicationException ex)
            {

                proxy.Abort();
                MessageBox.Show(ex.Message);

                return;
            }
            catch (System.TimeoutException ex)
            {

                proxy.Abort();
                MessageBox.Show(ex.Message);

                return;
            }
            catch (Exception ex)
            {

                proxy.Abort();
                MessageBox.Show(ex.Message);

                return;
            }

            // OK tells the caller the record was deleted and closes the dialog.
            this.DialogResult = DialogResult.OK;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {

            // ClearForm empties the fields, and id and the father node are reset so the next save
            // creates a record with no father rather than updating.
            FormsUtil.ClearForm(this);

            this.id = 0;
            fatherID = 0;

            // These toggles mirror the ones after a successful save, so New and Save alternate.
            btnNew.Enabled = false;

            btnSave.Enabled = true;
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for user choices, not for the SelectedValue
        /// assignment in Load, which is why Load builds the city list itself.
        /// </summary>
        private void cbProvince_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The city list is rebuilt from the chosen province, replacing any cities of the
            // previous one.
            Province pro = cbProvince.SelectedItem as Province;

            cbCity.DataSource = pro.GetCities();
        }

        private void btFatherNode_Click(object sender, EventArgs e)
        {
            // FatherNode is read-only, so this picker is the only way to change it. The text is
            // cleared first so the handler's += starts from empty; if no node is chosen, the text
            // stays empty while fatherID keeps its earlier value.
            FatherNode.Text = "";
            NodeView form = new NodeView();
            form.NodeSelected += (nodeInfo) =>
            {
                FatherNode.Text += nodeInfo.Names;
                fatherID = nodeInfo.ID;
            };
            form.ShowDialog();
            form.isClose = true;
        }

        private void btLinkNode_Click(object sender, EventArgs e)
        {

            // Each chosen node's name is appended comma-separated. For example, "" becomes ",A",
            // the leading comma is stripped to give "A", and the next choice gives "A,B".
            NodeView form = new NodeView();
            form.NodeSelected += (nodeInfo) =>
            {

                ApplyLinkNodeNames.Text = ApplyLinkNodeNames.Text + "," + nodeInfo.Names;
                if (ApplyLinkNodeNames.Text.StartsWith(","))
                {
                    ApplyLinkNodeNames.Text = ApplyLinkNodeNames.Text.Substring(1);
                }
            };
            form.ShowDialog();
            form.isClose = false;
        }

        /// <summary>
        /// The checks run in the order shown, and only the first failing field's message appears.
        /// City and the remaining fields are not required here.
        /// </summary>
        private bool ValidateForm()
        {


            // Trimming makes a whitespace-only entry count as empty.
            if (Names.Text.Trim() == "")
            {

                MessageBox.Show("机构名称不能为空。");
                return false;
            }

            if (Code.Text.Trim() == "")
            {

                MessageBox.Show("代码不能为空。");
                return false;
            }


            if (NodeType.SelectedIndex < 0)
            {

                MessageBox.Show("机构类型不能为空。");
                return false;
            }

            if (Area.SelectedIndex < 0)
            {

                MessageBox.Show("区域不能为空。");
                return false;
            }

            if (cbProvince.SelectedIndex < 0)
            {

                MessageBox.Show("省份不能为空。");
                return false;
            }

            if (Leader.Text.Trim() == "")
            {

                MessageBox.Show("负责人不能为空。");
                return false;
            }

            if (LinkTel.Text.Trim() == "")
            {

                MessageBox.Show("联系电话不能为空。");
                return false;
            }
            return true;
        }

        private void btnServerAddress_Click(object sender, EventArgs e)
        {
            // Opens the server address dialog modally. The address combos keep the list loaded at
            // form Load.
            ServerAddressView view = new ServerAddressView();
            view.ShowDialog();

        }

    }
}
