/*
 * Lists, edits, deletes, searches, exports and imports institution pickup points, using a paged
 * grid filled from a WCF service proxy. Every load goes through BindDataGridView, which sends the
 * search and sort conditions saved under _FormKey together with the current page; search, refresh,
 * page changes, edits, deletes and imports all call it again. Export fetches every matching row on
 * the UI thread and writes the Excel file on a background worker. Import reads an Excel sheet into
 * a DataTable, converts each row to a NodeAccepterInfo, and sends the whole list in one service
 * call. Delete and import are allowed only when the logged-in employee's node name equals "总部".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ServiceModel;
using TALTARIA.UI.Pager;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices;
using TALTARIA.Common.Config;
using TALTARIA.Common.File;
using TALTARIA.Common.Utils;
using TALTARIA.Excel;
using System.Data;
using TALTARIA.Dialogs;
using TALTARIA.Common.Context;
using System.ComponentModel;
using System.Drawing;
using TALTARIA.Properties;

namespace TALTARIA.BaseData
{
	/// <summary>
	/// 机构接机点
	/// </summary>
	public class NodeAccepterForm : Form
	{
		/// <summary>
		/// Key under which QueryFormHelper stores and returns this form's search and order
		/// conditions, so the query dialog, the paged load and the export all see the same filter.
		/// It is the full type name, so it is one fixed value per form class.
		/// </summary>
		private static readonly string _FormKey = typeof(NodeAccepterForm).FullName;
		private ToolStripContainer toolStripContainer1;
		private DataGridView dataGridView1;
		private PageBar pageBar1;
		private ToolStrip toolStrip1;
		private ToolStripButton btnNew;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btnEdit;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton btnRefresh;
		private ToolStripButton btnExport;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton btnImport;
		private ToolStripButton btnSearch;
		private ToolStripButton btnDelete;
		/// <summary>
		/// Hidden column holding the record id; it is the first column added to the grid, so the
		/// edit, double-click and delete handlers read the id from Cells[0].
		/// </summary>
		private DataGridViewTextBoxColumn ID;
		private DataGridViewTextBoxColumn ApproveState;
		private DataGridViewTextBoxColumn AspNodeID;
		private DataGridViewTextBoxColumn AspNode__Names;
		private DataGridViewTextBoxColumn AgentNodeID;
		private DataGridViewTextBoxColumn AgentNode__Names;
		private DataGridViewTextBoxColumn AreaManager;
		private DataGridViewTextBoxColumn Signatory;
		private DataGridViewTextBoxColumn Type;
		private DataGridViewTextBoxColumn Province;
		private DataGridViewTextBoxColumn City;
		private DataGridViewTextBoxColumn Position;
		private DataGridViewTextBoxColumn Address;
		private DataGridViewTextBoxColumn Names;
		private DataGridViewTextBoxColumn ContactPerson;
		private DataGridViewTextBoxColumn ContactTel;
		private DataGridViewTextBoxColumn MACAddress;
		private DataGridViewTextBoxColumn Code;
		private DataGridViewTextBoxColumn AmountReceived;
		private DataGridViewTextBoxColumn EarnestMoney;
		private DataGridViewTextBoxColumn ServiceCharge;
		private DataGridViewTextBoxColumn PartCharge;
		private DataGridViewTextBoxColumn UsedPartCharge;
		private DataGridViewTextBoxColumn BalancePartCharge;
		private DataGridViewTextBoxColumn MoneyMaker;
		private DataGridViewTextBoxColumn PaymentTime;
		private DataGridViewCheckBoxColumn BeNonCorporate;
		private DataGridViewCheckBoxColumn BeOpenK9;
		private DataGridViewCheckBoxColumn BeContractSigned;
		private DataGridViewCheckBoxColumn EarnestMoneyReceived;
		private DataGridViewCheckBoxColumn ServiceChargeReceived;
		private DataGridViewCheckBoxColumn ReceiptReceived;
		private DataGridViewCheckBoxColumn BeAssignedCode;
		private DataGridViewCheckBoxColumn BeRenew;
		private DataGridViewTextBoxColumn RenewTime;
		private DataGridViewTextBoxColumn UpdateUser;
		private DataGridViewTextBoxColumn UpdateTime;
		private DataGridViewTextBoxColumn CreateUser;
		private DataGridViewTextBoxColumn CreateTime;
		/// <summary>
		/// Designer container, disposed in Dispose; it stays null unless components are added to
		/// it.
		/// </summary>
		private IContainer components = null;

		public NodeAccepterForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Called by the page bar when the user moves to another page; reloads that page with the
		/// bar's current page size (100, set in InitializeComponent).
		/// </summary>
		private void pageBar1_PageIndexChanged(object sender, PageEventArgs e)
		{
			BindDataGridView(e.NewIndex, pageBar1.PageSize);
		}

		private void NodeAccepterForm_Load(object sender, EventArgs e)
		{
			// Turned off before the first bind so that only the designer columns appear, each
			// filled through its DataPropertyName, instead of one column per property of
			// NodeAccepterInfo.
			dataGridView1.AutoGenerateColumns = false;
			BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
		}
		
		//跟据页索引号和每页大小，查询数据
		private void BindDataGridView(int pageIndex, int pageSize)
		{
			// Stays null unless the service call succeeds; each failure path returns before the
			// grid is touched, so the previous page stays on screen.
			DataResponse<NodeAccepterInfo> response = null;
			// RangeSearch asks for one page only; the employee's node and id go with every request
			// alongside the saved search and sort conditions.
			NodeAccepterFindRequest request = new NodeAccepterFindRequest
			{
				Mode = FindMode.RangeSearch,
				PageIndex = pageIndex,
				PageSize = pageSize,
				LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID,
                LoginEmployeeID = SessionProvider.CurrentSession().LoginEmployee.ID,               
				QueryConditions = QueryFormHelper.GetSearchCondition(_FormKey),
				OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey)
			};
			var proxy = new NodeAccepterServiceProxy();
            try
            {
                // Close on success, Abort in every catch: Abort ends the WCF channel at once,
                // whereas Close on a faulted channel would throw again from inside the handler.
                proxy.Open();
                response = proxy.FindNodeAccepter(request);
                proxy.Close();
            }
            catch (CommunicationException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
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
			// TotalRows lets the page bar work out the page count; for example, 250 rows at 100
			// per page gives three pages, and pageIndex marks which one is current.
			dataGridView1.DataSource = response.DataSource;
			pageBar1.UpdatePageState(response.TotalRows, pageIndex);
		}

		private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A row index of -1 means the column header was double-clicked, which has no record
			// behind it.
			if (e.RowIndex == -1)
				return;
			int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
			OpenEditForm(id);
		}

		/// <summary>
		/// Id 0 opens the edit form for a new record, and any other id opens that record. The grid
		/// reloads only when the dialog returns OK, and it stays on the same page.
		/// </summary>
		private void OpenEditForm(int id)
		{
			NodeAccepterEditForm f = new NodeAccepterEditForm();
			f.id = id;
			if (f.ShowDialog() == DialogResult.OK)
			{
				//刷新
				BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
			}
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			OpenEditForm(0);
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			// CurrentRow is null when the grid is empty or nothing is selected.
			if (dataGridView1.CurrentRow == null)
			{
				MessageBox.Show("请选择要编辑的记录！");
				return;
			}
			int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells[0].Value);
			OpenEditForm(id);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (dataGridView1.CurrentRow == null)
			{
				MessageBox.Show("请选择要删除的记录！");
				return;
			}
            // Compared by node name, so an employee whose node name is not exactly "总部" is refused
            // before the confirmation appears.
            if (SessionProvider.CurrentSession().LoginEmployee.NodeNames != "总部")
            {
                MessageBox.Show("总部账号才允许删除！");
                return;
            }
            if (MessageBox.Show("确实要删除该记录吗?", "删除确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            NodeAccepterServiceProxy proxy = new NodeAccepterServiceProxy();
			// The id is read after the user confirms, from the row that is still current.
			int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells[0].Value);
            try
            {
                proxy.Open();
                proxy.DeleteNodeAccepter(id);
                proxy.Close();
            }
            catch (CommunicationException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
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
			// Reached only when the delete call succeeded; a failure returns earlier and leaves
			// the grid unchanged.
			BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
		}

		private void btnExport_Click(object sender, EventArgs e)
		{
			//找数据
            NodeAccepterFindRequest request = new NodeAccepterFindRequest
            {
                Mode = FindMode.ExportAll,
                LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID,
                LoginEmployeeID = SessionProvider.CurrentSession().LoginEmployee.ID,
                QueryConditions = QueryFormHelper.GetSearchCondition(_FormKey),
                OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey)
            };
			DataResponse<NodeAccepterInfo> response = null;
			// This fetch runs on the UI thread and finishes before the worker starts; only the
			// Excel writing is moved off that thread.
			NodeAccepterServiceProxy proxy = new NodeAccepterServiceProxy();
            try
            {
                proxy.Open();
                response = proxy.FindNodeAccepter(request);
                proxy.Close();
            }
            catch (CommunicationException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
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

			// The lambda captures response, so the worker writes exactly the rows fetched above.
			// RunWorkerAsync returns at once, and the button handler ends before the file is
			// finished.
			BackgroundWorker worker = new BackgroundWorker();
			worker.DoWork += (sender1, e1) =>
				{
					//创建文件名
					string excelFileName = FileUtil.CreateExcel2003FileName(ClientConfig.Instance().TempFolder, Text);
                    string title = "机构接机点";
                    //列名
                    string[] columnTitles = new String[]{
                        "上级ASP机构",
                        "拓展门店",
                        "区域经理",
                        "签约人",
                        "客户门店类型",
                        "省市",
                        "城市",
                        "位置(经纬度)",
                        "签约详细地址",
                        "接机店名称",
                        "联系人",
                        "电话",
                        "绑定MAC地址",
                        "门店授权编号",
                        "打款金额",
                        "保证金",
                        "系统使用费",
                        "配件款",
                        "已使用配件款",
                        "结余配件款",
                        "打款人",
                        "打款时间",
                        "是否已提供公司授权书",
                        "是否开通K9",
                        "是否签订合同",
                        "审批状态",
                        "保证金是否到账",
                        "系统使用费是否到账",
                        "是否开具保证金收据",
                        "是否授权编号",
                        "是否续签",
                        "续签日期",
                        "修改人",
                        "修改时间",
                        "创建人",
                        "创建时间"
                        };
                    //字段名
                    string[] columnNames = new String[]{
                        "AspNodeNames",
                        "AgentNodeNames",
                        "AreaManager",
                        "Signatory",
                        "AccepterType",
                        "Province",
                        "City",
                        "Position",
                        "Address",
                        "Names",
                        "ContactPerson",
                        "ContactTel",
                        "MACAddress",
                        "Code",
                        "AmountReceived",
                        "EarnestMoney",
                        "ServiceCharge",
                        "PartCharge",
                        "UsedPartCharge",
                        "BalancePartCharge",
                        "MoneyMaker",
                        "PaymentTime",
                        "BeNonCorporate",
                        "BeOpenK9",
                        "BeContractSigned",
                        "ApproveState",
                        "EarnestMoneyReceived",
                        "ServiceChargeReceived",
                        "ReceiptReceived",
                        "BeAssignedCode",
                        "BeRenew",
                        "RenewTime",
						"UpdateUser",
                        "UpdateTime",
						"CreateUser",
						"CreateTime"
						};
					//导出excel
					try
					{
						// The final argument is false here; any exception from the export is shown
						// as a message instead of ending the worker.
						ExcelExecutor.Export(response.DataSource, typeof(NodeAccepterInfo), title, columnTitles, columnNames, excelFileName, false);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
				};
			worker.RunWorkerAsync();
		}

		private void btnImport_Click(object sender, EventArgs e)
		{
            // Uses Equals on NodeNames directly, unlike the != check in delete, so this line needs
            // a non-null node name.
            if (!SessionProvider.CurrentSession().LoginEmployee.NodeNames.Equals("总部"))
            {
                MessageBox.Show("只允许总部账号进行导入！");
                return;
            }
			ExcelImportView f = new ExcelImportView();
            f.Title = "机构接机点";
            //excel表头文字
            f.ExcelColumnTitles = new string[] {
                "上级ASP机构",
                "拓展门店",
                "区域经理",
                "签约人",
                "客户门店类型",
                "省市",
                "城市",
                "位置(经纬度)",
                "签约详细地址",
                "接机店名称",
                "联系人",
                "电话",
                "绑定MAC地址",
                "门店授权编号",
                "打款金额",
                "保证金",
                "系统使用费",
                "配件款",
                "已使用配件款",
                "结余配件款",
                "打款人",
                "打款时间",
                "是否已提供公司授权书(是/否)",
                "是否开通K9(是/否)",
                "是否签订合同(是/否)",
                "审批状态",
                "保证金是否到账(是/否)",
                "系统使用费是否到账(是/否)",
                "是否开具保证金收据(是/否)",
                "是否授权编号(是/否)",
                "是否续签",
                "续签日期"
                };
			// If the user cancels the dialog, nothing is read and the service is not called.
			if (f.ShowDialog() != DialogResult.OK)
				return;
            string[] columnNames = new string[]{
                "AspNodeNames",
                "AgentNodeNames",
                "AreaManager",
                "Signatory",
                "AccepterType",
                "Province",
                "City",
                "Position",
                "Address",
                "Names",
                "ContactPerson",
                "ContactTel",
                "MACAddress",
                "Code",
                "AmountReceived",
                "EarnestMoney",
                "ServiceCharge",
                "PartCharge",
                "UsedPartCharge",
                "BalancePartCharge",
                "MoneyMaker",
                "PaymentTime",
                "BeNonCorporate",
                "BeOpenK9",
                "BeContractSigned",
                "ApproveState",
                "EarnestMoneyReceived",
                "ServiceChargeReceived",
                "ReceiptReceived",
                "BeAssignedCode",
                "BeRenew",
                "RenewTime"
                };
            DataTable dtResult = null;
			try
            {
                // Returns a DataTable whose columns carry the property names in columnNames, which
                // the conversion reads by name.
                dtResult = ExcelExecutor.Import(columnNames, f.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // Conversion errors thrown here end the import with the error message.
            IList<NodeAccepterInfo> infos = null;
            try
            {
                infos = GetNodeAccepterInfoFromDataTable(dtResult);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // An empty sheet makes no service call and no refresh.
            if (infos == null || infos.Count == 0)
                return;
            NodeAccepterServiceProxy proxy = new NodeAccepterServiceProxy();
            try
            {
                proxy.Open();
                // Every converted row goes to the service in a single call; the grid reloads only
                // after that call succeeds.
                proxy.CreateNodeAccepterList(infos);
                proxy.Close();
            }
            catch (CommunicationException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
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
            BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
		}

		/// <summary>
		/// Turns each DataRow into a NodeAccepterInfo, trimming text cells and validating money,
		/// date, flag and state cells. The first bad row throws an exception whose message names
		/// the pickup point, so callers get either a complete list or nothing.
		/// </summary>
		private IList<NodeAccepterInfo> GetNodeAccepterInfoFromDataTable(DataTable dt)
		{
			IList<NodeAccepterInfo> Infos = new List<NodeAccepterInfo>();
            // ApproveState must equal one of the states listed in this one string. The
            // error message below quotes the same four states, so change both together.
            string strStatus = "待提交，待审批，已审批，已退款";
			foreach (DataRow dr in dt.Rows)
			{
                NodeAccepterInfo Info = new NodeAccepterInfo();
				// Convert.ToString maps a DBNull cell to an empty string, so Trim does not fail on
				// blank cells.
				Info.AspNodeNames = Convert.ToString(dr["AspNodeNames"]).Trim();
                Info.AgentNodeNames = Convert.ToString(dr["AgentNodeNames"]).Trim();
                Info.AreaManager = Convert.ToString(dr["AreaManager"]).Trim();
                Info.Signatory = Convert.ToString(dr["Signatory"]).Trim();
                Info.AccepterType = Convert.ToString(dr["AccepterType"]).Trim();
                Info.Province = Convert.ToString(dr["Province"]).Trim();
                Info.City = Convert.ToString(dr["City"]).Trim();
                Info.Position = Convert.ToString(dr["Position"]).Trim();
                Info.Address = Convert.ToString(dr["Address"]).Trim();
                Info.Names = Convert.ToString(dr["Names"]).Trim();
                Info.ContactPerson = Convert.ToString(dr["ContactPerson"]).Trim();
                Info.ContactTel = Convert.ToString(dr["ContactTel"]).Trim();
                Info.MACAddress = Convert.ToString(dr["MACAddress"]).Trim();
                Info.Code = Convert.ToString(dr["Code"]).Trim();

                // A blank or whitespace-only money cell becomes 0; otherwise the raw cell value is
                // converted, e.g. "12.5" gives 12.5, while "abc" throws and is replaced by a
                // message naming the pickup point. The same pattern is repeated for each money
                // field that follows.
                if (!String.IsNullOrEmpty(Convert.ToString(dr["AmountReceived"]).Trim()))
                {
                    try
                    {
                        Info.AmountReceived = Convert.ToDecimal(dr["AmountReceived"]);
                    }
                    catch (Exception)
                    {
                        throw new Exception(String.Format("接机点{0}的打款金额值不对，必须为数字！", Info.Names));
                    }
                }
                else
                    Info.AmountReceived = 0;
                if (!String.IsNullOrEmpty(Convert.ToString(dr["EarnestMoney"]).Trim()))
                {
                    try
                    {
                        Info.EarnestMoney = Convert.ToDecimal(dr["EarnestMoney"]);
                    }
                    catch (Exception)
                    {
                        throw new Exception(String.Format("接机点{0}的保证金值不对，必须为数字！", Info.Names));
                    }
                }
                else
                    Info.EarnestMoney = 0;

				// System usage fee: blank gives 0, anything that is not a number aborts the
				// import.
				if (!String.IsNullOrEmpty(Convert.ToString(dr["ServiceCharge"]).Trim()))
				{
					try
					{
						Info.ServiceCharge = Convert.ToDecimal(dr["ServiceCharge"]);
					}
					catch (Exception)
					{
                        throw new Exception(String.Format("接机点{0}的系统使用费值不对，必须为数字！", Info.Names));
					}
                }
                else
                    Info.ServiceCharge = 0;

                // Parts payment, used parts payment and balance are each converted on their own;
                // nothing here checks that balance equals payment minus used.
                if (!String.IsNullOrEmpty(Convert.ToString(dr["PartCharge"]).Trim()))
                {
                    try
                    {
                        Info.PartCharge = Convert.ToDecimal(dr["PartCharge"]);
                    }
                    catch (Exception)
                    {
                        throw new Exception(String.Format("接机点{0}的配件款值不对，必须为数字！", Info.Names));
                    }
                }
                else
                    Info.PartCharge = 0;
                if (!String.IsNullOrEmpty(Convert.ToString(dr["UsedPartCharge"]).Trim()))
                {
                    try
                    {
                        Info.UsedPartCharge = Convert.ToDecimal(dr["UsedPartCharge"]);
                    }
                    catch (Exception)
                    {
                        throw new Exception(String.Format("接机点{0}的已使用配件款值不对，必须为数字！", Info.Names));
                    }
                }
                else
                    Info.UsedPartCharge = 0;
                if (!String.IsNullOrEmpty(Convert.ToString(dr["BalancePartCharge"]).Trim()))
                {
                    try
                    {
                        Info.BalancePartCharge = Convert.ToDecimal(dr["BalancePartCharge"]);
                    }
                    catch (Exception)
                    {
                        throw new Exception(String.Format("接机点{0}的结余配件款值不对，必须为数字！", Info.Names));
                    }
                }
                else
                    Info.BalancePartCharge = 0;
                Info.MoneyMaker = Convert.ToString(dr["MoneyMaker"]).Trim();
                // Unlike the money fields there is no blank check: an empty or DBNull payment time
                // cannot convert to a date, so a row with no payment time aborts the whole import,
                // and the message quotes the cell text.
                try
                {
                    Info.PaymentTime = Convert.ToDateTime(dr["PaymentTime"]);
                }
                catch (Exception)
                {
                    throw new Exception(String.Format("接机点{0}的打款时间不对，必须为日期，不能为：{1}！", Info.Names, dr["PaymentTime"].ToString()));
                }
				// Each flag starts false and becomes true only when the trimmed cell is exactly
				// "是"; "否", blank or any other text all give false. The flags after this one
				// follow the same rule.
				Info.BeNonCorporate = false;
                if (Convert.ToString(dr["BeNonCorporate"]).Trim() == "是")
                {
                    Info.BeNonCorporate = true;
                }
                Info.BeOpenK9 = false;
                if (Convert.ToString(dr["BeOpenK9"]).Trim() == "是")
                {
                    Info.BeOpenK9 = true;
                }
                Info.BeContractSigned = false;
                if (Convert.ToString(dr["BeContractSigned"]).Trim() == "是")
                {
                    Info.BeContractSigned = true;
                }
                // Trimmed before the lookup, so surrounding spaces do not cause a rejection.
                Info.ApproveState = Convert.ToString(dr["ApproveState"]).Trim();
                // The state string is split on the full-width comma into four entries; an exact
                // match anywhere passes, e.g. "待审批" is found at index 1. A blank cell or a state
                // that is not listed gives -1 and aborts the import.
                if (Array.IndexOf(strStatus.Split('，'), Info.ApproveState) < 0)
                {
                    throw new Exception(String.Format("接机点{0}的审批状态只能是待提交，待审批，已审批，已退款！", Info.Names));
                }
                Info.EarnestMoneyReceived = false;
                if (Convert.ToString(dr["EarnestMoneyReceived"]).Trim() == "是")
                {
                    Info.EarnestMoneyReceived = true;
                }
                Info.ServiceChargeReceived = false;
                if (Convert.ToString(dr["ServiceChargeReceived"]).Trim() == "是")
                {
                    Info.ServiceChargeReceived = true;
                }
                Info.ReceiptReceived = false;
                if (Convert.ToString(dr["ReceiptReceived"]).Trim() == "是")
                {
                    Info.ReceiptReceived = true;
                }
                Info.BeAssignedCode = false;
                if (Convert.ToString(dr["BeAssignedCode"]).Trim() == "是")
                {
                    Info.BeAssignedCode = true;
                }
                // When the renewal flag is not "是", RenewTime stays at DateTime.MinValue and the
                // RenewTime cell is never read. When the flag is "是", that cell must hold a valid
                // date.
                Info.BeRenew = false;
                Info.RenewTime = DateTime.MinValue;
                if (Convert.ToString(dr["BeRenew"]).Trim() == "是")
                {
                    Info.BeRenew = true;
                    try
                    {
                        Info.RenewTime = Convert.ToDateTime(dr["RenewTime"]);
                    }
                    catch (Exception)
                    {
                        throw new Exception(String.Format("接机点{0}的续签时间不对，必须为日期，不能为：{1}！", Info.Names, dr["RenewTime"].ToString()));
                    }
                }
                // Both the modifier and the creator are set to the logged-in employee's display
                // name for every imported row.
                Info.UpdateUser = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
                Info.CreateUser = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
                Infos.Add(Info);
			}
			// Returns a list with one entry per DataRow, in sheet order; an empty table gives an
			// empty list.
			return Infos;
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			// The query dialog is built against this grid's columns under the form key, so the
			// conditions it produces match what BindDataGridView later reads.
			FrmQuery frmQuery = QueryFormHelper.CreateQueryForm(_FormKey, dataGridView1);
			frmQuery.BillName = _FormKey;
			if (frmQuery.ShowDialog() == DialogResult.OK)
			{
				// Saving must come before the reload, because BindDataGridView reads the
				// conditions back through QueryFormHelper under the same key.
				QueryFormHelper.SaveSearch(_FormKey, frmQuery);
				BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
			}
		}

		/// <summary>
		/// Releases the designer components before the base form disposes its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the toolbar, grid and page bar, and wires the Load, page-change, double-click and
		/// button handlers. The grid's columns are added in a fixed order with the hidden ID first,
		/// which the Cells[0] lookups depend on. Layout is suspended while the controls are set up
		/// and resumed at the end, so the form lays out once with everything in place.
		/// </summary>
		private void InitializeComponent()
		{
			toolStripContainer1 = new ToolStripContainer();
			dataGridView1 = new DataGridView();
			pageBar1 = new PageBar();
			toolStrip1 = new ToolStrip();
			btnNew = new ToolStripButton();
			toolStripSeparator1 = new ToolStripSeparator();
			btnDelete = new ToolStripButton();
			btnEdit = new ToolStripButton();
			btnSearch = new ToolStripButton();
			toolStripSeparator2 = new ToolStripSeparator();
			btnRefresh = new ToolStripButton();
			toolStripSeparator3 = new ToolStripSeparator();
			btnImport = new ToolStripButton();
			btnExport = new ToolStripButton();
			ID = new DataGridViewTextBoxColumn();
			ApproveState = new DataGridViewTextBoxColumn();
			AspNodeID = new DataGridViewTextBoxColumn();
			AspNode__Names = new DataGridViewTextBoxColumn();
			AgentNodeID = new DataGridViewTextBoxColumn();
			AgentNode__Names = new DataGridViewTextBoxColumn();
			AreaManager = new DataGridViewTextBoxColumn();
			Signatory = new DataGridViewTextBoxColumn();
			Type = new DataGridViewTextBoxColumn();
			Province = new DataGridViewTextBoxColumn();
			City = new DataGridViewTextBoxColumn();
			Position = new DataGridViewTextBoxColumn();
			Address = new DataGridViewTextBoxColumn();
			Names = new DataGridViewTextBoxColumn();
			ContactPerson = new DataGridViewTextBoxColumn();
			ContactTel = new DataGridViewTextBoxColumn();
			MACAddress = new DataGridViewTextBoxColumn();
			Code = new DataGridViewTextBoxColumn();
			AmountReceived = new DataGridViewTextBoxColumn();
			EarnestMoney = new DataGridViewTextBoxColumn();
			ServiceCharge = new DataGridViewTextBoxColumn();
			PartCharge = new DataGridViewTextBoxColumn();
			UsedPartCharge = new DataGridViewTextBoxColumn();
			BalancePartCharge = new DataGridViewTextBoxColumn();
			MoneyMaker = new DataGridViewTextBoxColumn();
			PaymentTime = new DataGridViewTextBoxColumn();
			BeNonCorporate = new DataGridViewCheckBoxColumn();
			BeOpenK9 = new DataGridViewCheckBoxColumn();
			BeContractSigned = new DataGridViewCheckBoxColumn();
			EarnestMoneyReceived = new DataGridViewCheckBoxColumn();
			ServiceChargeReceived = new DataGridViewCheckBoxColumn();
			ReceiptReceived = new DataGridViewCheckBoxColumn();
			BeAssignedCode = new DataGridViewCheckBoxColumn();
			BeRenew = new DataGridViewCheckBoxColumn();
			RenewTime = new DataGridViewTextBoxColumn();
			UpdateUser = new DataGridViewTextBoxColumn();
			UpdateTime = new DataGridViewTextBoxColumn();
			CreateUser = new DataGridViewTextBoxColumn();
			CreateTime = new DataGridViewTextBoxColumn();
			toolStripContainer1.ContentPanel.SuspendLayout();
			toolStripContainer1.SuspendLayout();
			((ISupportInitialize)dataGridView1).BeginInit();
			toolStrip1.SuspendLayout();
			SuspendLayout();
			// toolStripContainer1
			toolStripContainer1.ContentPanel.Controls.Add(dataGridView1);
			toolStripContainer1.ContentPanel.Controls.Add(pageBar1);
			toolStripContainer1.ContentPanel.Controls.Add(toolStrip1);
			toolStripContainer1.ContentPanel.Size = new Size(1020, 478);
			toolStripContainer1.Dock = DockStyle.Fill;
			toolStripContainer1.Location = new Point(0, 0);
			toolStripContainer1.Name = "toolStripContainer1";
			toolStripContainer1.Size = new Size(1020, 478);
			toolStripContainer1.TabIndex = 19;
			toolStripContainer1.Text = "toolStripContainer1";
			toolStripContainer1.TopToolStripPanelVisible = false;
			// dataGridView1
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			dataGridView1.BackgroundColor = Color.White;
			dataGridView1.BorderStyle = BorderStyle.Fixed3D;
			dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
				ID,
				ApproveState,
				AspNodeID,
				AspNode__Names,
				AgentNodeID,
				AgentNode__Names,
				AreaManager,
				Signatory,
				Type,
				Province,
				City,
				Position,
				Address,
				Names,
				ContactPerson,
				ContactTel,
				MACAddress,
				Code,
				AmountReceived,
				EarnestMoney,
				ServiceCharge,
				PartCharge,
				UsedPartCharge,
				BalancePartCharge,
				MoneyMaker,
				PaymentTime,
				BeNonCorporate,
				BeOpenK9,
				BeContractSigned,
				EarnestMoneyReceived,
				ServiceChargeReceived,
				ReceiptReceived,
				BeAssignedCode,
				BeRenew,
				RenewTime,
				UpdateUser,
				UpdateTime,
				CreateUser,
				CreateTime});
			dataGridView1.Dock = DockStyle.Fill;
			dataGridView1.Location = new Point(0, 25);
			dataGridView1.Name = "dataGridView1";
			dataGridView1.RowHeadersWidth = 20;
			dataGridView1.RowTemplate.Height = 23;
			dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
			dataGridView1.Size = new Size(1020, 428);
			dataGridView1.TabIndex = 19;
			dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
			// pageBar1
			pageBar1.Dock = DockStyle.Bottom;
			pageBar1.Location = new Point(0, 453);
			pageBar1.Name = "pageBar1";
			pageBar1.PageSize = 100;
			pageBar1.Size = new Size(1020, 25);
			pageBar1.TabIndex = 18;
			pageBar1.PageIndexChanged += new PageEventHandle(pageBar1_PageIndexChanged);
			// toolStrip1
			toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip1.Items.AddRange(new ToolStripItem[] {
				btnNew,
				toolStripSeparator1,
				btnDelete,
				btnEdit,
				btnSearch,
				toolStripSeparator2,
				btnRefresh,
				toolStripSeparator3,
				btnImport,
				btnExport});
			toolStrip1.Location = new Point(0, 0);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new Size(1020, 25);
			toolStrip1.TabIndex = 11;
			// btnNew
			btnNew.Image = Resources.add;
			btnNew.ImageTransparentColor = Color.Magenta;
			btnNew.Name = "btnNew";
			btnNew.Size = new Size(52, 22);
			btnNew.Text = "新建";
			btnNew.Click += new EventHandler(btnNew_Click);
			// toolStripSeparator1
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(6, 25);
			// btnDelete
			btnDelete.Image = Resources.delete;
			btnDelete.ImageTransparentColor = Color.Magenta;
			btnDelete.Name = "btnDelete";
			btnDelete.Size = new Size(52, 22);
			btnDelete.Text = "删除";
			btnDelete.Click += new EventHandler(btnDelete_Click);
			// btnEdit
			btnEdit.Image = Resources.edit;
			btnEdit.ImageTransparentColor = Color.Magenta;
			btnEdit.Name = "btnEdit";
			btnEdit.Size = new Size(52, 22);
			btnEdit.Text = "编辑";
			btnEdit.Click += new EventHandler(btnEdit_Click);
			// btnSearch
			btnSearch.Image = Resources.query;
			btnSearch.ImageTransparentColor = Color.Magenta;
			btnSearch.Name = "btnSearch";
			btnSearch.Size = new Size(52, 22);
			btnSearch.Text = "查询";
			btnSearch.Click += new EventHandler(btnSearch_Click);
			// toolStripSeparator2
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new Size(6, 25);
			// btnRefresh
			btnRefresh.Image = Resources.refresh;
			btnRefresh.ImageTransparentColor = Color.Magenta;
			btnRefresh.Name = "btnRefresh";
			btnRefresh.Size = new Size(52, 22);
			btnRefresh.Text = "刷新";
			btnRefresh.Click += new EventHandler(btnRefresh_Click);
			// toolStripSeparator3
			toolStripSeparator3.Name = "toolStripSeparator3";
			toolStripSeparator3.Size = new Size(6, 25);
			// btnImport
			btnImport.Image = Resources.excel;
			btnImport.ImageTransparentColor = Color.Magenta;
			btnImport.Name = "btnImport";
			btnImport.Size = new Size(52, 22);
			btnImport.Text = "导入";
			btnImport.Click += new EventHandler(btnImport_Click);
			// btnExport
			btnExport.Image = Resources.grid;
			btnExport.ImageTransparentColor = Color.Magenta;
			btnExport.Name = "btnExport";
			btnExport.Size = new Size(52, 22);
			btnExport.Text = "导出";
			btnExport.Click += new EventHandler(btnExport_Click);
			// ID
			ID.DataPropertyName = "ID";
			ID.HeaderText = "ID";
			ID.Name = "ID";
			ID.Visible = false;
			ID.Width = 42;
			// ApproveState
			ApproveState.DataPropertyName = "ApproveState";
			ApproveState.HeaderText = "审批状态";
			ApproveState.Name = "ApproveState";
			ApproveState.ReadOnly = true;
			ApproveState.Width = 78;
			// AspNodeID
			AspNodeID.DataPropertyName = "AspNodeID";
			AspNodeID.HeaderText = "上级ASP机构ID";
			AspNodeID.Name = "AspNodeID";
			AspNodeID.ReadOnly = true;
			AspNodeID.Width = 108;
			// AspNode__Names
			AspNode__Names.DataPropertyName = "AspNodeNames";
			AspNode__Names.HeaderText = "上级ASP机构";
			AspNode__Names.Name = "AspNode__Names";
			AspNode__Names.ReadOnly = true;
			AspNode__Names.Width = 96;
			// AgentNodeID
			AgentNodeID.DataPropertyName = "AgentNodeID";
			AgentNodeID.HeaderText = "拓展门店ID";
			AgentNodeID.Name = "AgentNodeID";
			AgentNodeID.ReadOnly = true;
			AgentNodeID.Width = 90;
			// AgentNode__Names
			AgentNode__Names.DataPropertyName = "AgentNodeNames";
			AgentNode__Names.HeaderText = "拓展门店";
			AgentNode__Names.Name = "AgentNode__Names";
			AgentNode__Names.ReadOnly = true;
			AgentNode__Names.Width = 78;
			// AreaManager
			AreaManager.DataPropertyName = "AreaManager";
			AreaManager.HeaderText = "区域经理";
			AreaManager.Name = "AreaManager";
			AreaManager.ReadOnly = true;
			AreaManager.Width = 78;
			// Signatory
			Signatory.DataPropertyName = "Signatory";
			Signatory.HeaderText = "签约人";
			Signatory.Name = "Signatory";
			Signatory.ReadOnly = true;
			Signatory.Width = 66;
			// Type
			Type.DataPropertyName = "Type";
			Type.HeaderText = "客户门店类型";
			Type.Name = "Type";
			Type.ReadOnly = true;
			Type.Width = 102;
			// Province
			Province.DataPropertyName = "Province";
			Province.HeaderText = "省市";
			Province.Name = "Province";
			Province.ReadOnly = true;
			Province.Width = 54;
			// City
			City.DataPropertyName = "City";
			City.HeaderText = "城市";
			City.Name = "City";
			City.ReadOnly = true;
			City.Width = 54;
			// Position
			Position.DataPropertyName = "Position";
			Position.HeaderText = "位置(经纬度)";
			Position.Name = "Position";
			Position.ReadOnly = true;
			Position.Width = 102;
			// Address
			Address.DataPropertyName = "Address";
			Address.HeaderText = "签约详细地址";
			Address.Name = "Address";
			Address.ReadOnly = true;
			Address.Width = 102;
			// Names
			Names.DataPropertyName = "Names";
			Names.HeaderText = "接机店名称";
			Names.Name = "Names";
			Names.ReadOnly = true;
			Names.Width = 90;
			// ContactPerson
			ContactPerson.DataPropertyName = "ContactPerson";
			ContactPerson.HeaderText = "联系人";
			ContactPerson.Name = "ContactPerson";
			ContactPerson.ReadOnly = true;
			ContactPerson.Width = 66;
			// ContactTel
			ContactTel.DataPropertyName = "ContactTel";
			ContactTel.HeaderText = "电话";
			ContactTel.Name = "ContactTel";
			ContactTel.ReadOnly = true;
			ContactTel.Width = 54;
			// MACAddress
			MACAddress.DataPropertyName = "MACAddress";
			MACAddress.HeaderText = "绑定MAC地址";
			MACAddress.Name = "MACAddress";
			MACAddress.ReadOnly = true;
			MACAddress.Width = 96;
			// Code
			Code.DataPropertyName = "Code";
			Code.HeaderText = "门店授权编号";
			Code.Name = "Code";
			Code.ReadOnly = true;
			Code.Width = 102;
			// AmountReceived
			AmountReceived.DataPropertyName = "AmountReceived";
			AmountReceived.HeaderText = "打款金额";
			AmountReceived.Name = "AmountReceived";
			AmountReceived.ReadOnly = true;
			AmountReceived.Width = 78;
			// EarnestMoney
			EarnestMoney.DataPropertyName = "EarnestMoney";
			EarnestMoney.HeaderText = "保证金";
			EarnestMoney.Name = "EarnestMoney";
			EarnestMoney.ReadOnly = true;
			EarnestMoney.Width = 66;
			// ServiceCharge
			ServiceCharge.DataPropertyName = "ServiceCharge";
			ServiceCharge.HeaderText = "系统使用费";
			ServiceCharge.Name = "ServiceCharge";
			ServiceCharge.ReadOnly = true;
			ServiceCharge.Width = 90;
			// PartCharge
			PartCharge.DataPropertyName = "PartCharge";
			PartCharge.HeaderText = "配件款";
			PartCharge.Name = "PartCharge";
			PartCharge.ReadOnly = true;
			PartCharge.Width = 66;
			// UsedPartCharge
			UsedPartCharge.DataPropertyName = "UsedPartCharge";
			UsedPartCharge.HeaderText = "已使用配件款";
			UsedPartCharge.Name = "UsedPartCharge";
			UsedPartCharge.ReadOnly = true;
			UsedPartCharge.Width = 102;
			// BalancePartCharge
			BalancePartCharge.DataPropertyName = "BalancePartCharge";
			BalancePartCharge.HeaderText = "结余配件款";
			BalancePartCharge.Name = "BalancePartCharge";
			BalancePartCharge.ReadOnly = true;
			BalancePartCharge.Width = 90;
			// MoneyMaker
			MoneyMaker.DataPropertyName = "MoneyMaker";
			MoneyMaker.HeaderText = "打款人";
			MoneyMaker.Name = "MoneyMaker";
			MoneyMaker.ReadOnly = true;
			MoneyMaker.Width = 66;
			// PaymentTime
			PaymentTime.DataPropertyName = "PaymentTime";
			PaymentTime.HeaderText = "打款时间";
			PaymentTime.Name = "PaymentTime";
			PaymentTime.ReadOnly = true;
			PaymentTime.Width = 78;
			// BeNonCorporate
			BeNonCorporate.DataPropertyName = "BeNonCorporate";
			BeNonCorporate.HeaderText = "是否已提供公司授权书";
			BeNonCorporate.Name = "BeNonCorporate";
			BeNonCorporate.ReadOnly = true;
			BeNonCorporate.Width = 131;
			// BeOpenK9
			BeOpenK9.DataPropertyName = "BeOpenK9";
			BeOpenK9.HeaderText = "是否开通K9";
			BeOpenK9.Name = "BeOpenK9";
			BeOpenK9.ReadOnly = true;
			BeOpenK9.Width = 71;
			// BeContractSigned
			BeContractSigned.DataPropertyName = "BeContractSigned";
			BeContractSigned.HeaderText = "是否签订合同";
			BeContractSigned.Name = "BeContractSigned";
			BeContractSigned.ReadOnly = true;
			BeContractSigned.Width = 83;
			// EarnestMoneyReceived
			EarnestMoneyReceived.DataPropertyName = "EarnestMoneyReceived";
			EarnestMoneyReceived.HeaderText = "保证金是否到账";
			EarnestMoneyReceived.Name = "EarnestMoneyReceived";
			EarnestMoneyReceived.ReadOnly = true;
			EarnestMoneyReceived.Width = 95;
			// ServiceChargeReceived
			ServiceChargeReceived.DataPropertyName = "ServiceChargeReceived";
			ServiceChargeReceived.HeaderText = "系统使用费是否到账";
			ServiceChargeReceived.Name = "ServiceChargeReceived";
			ServiceChargeReceived.ReadOnly = true;
			ServiceChargeReceived.Width = 119;
			// ReceiptReceived
			ReceiptReceived.DataPropertyName = "ReceiptReceived";
			ReceiptReceived.HeaderText = "是否开具保证金收据";
			ReceiptReceived.Name = "ReceiptReceived";
			ReceiptReceived.ReadOnly = true;
			ReceiptReceived.Width = 119;
			// BeAssignedCode
			BeAssignedCode.DataPropertyName = "BeAssignedCode";
			BeAssignedCode.HeaderText = "是否分配授权编号";
			BeAssignedCode.Name = "BeAssignedCode";
			BeAssignedCode.ReadOnly = true;
			BeAssignedCode.Width = 107;
			// BeRenew
			BeRenew.HeaderText = "是否续签";
			BeRenew.Name = "BeRenew";
			BeRenew.ReadOnly = true;
			BeRenew.Width = 59;
			// RenewTime
			RenewTime.HeaderText = "续签日期";
			RenewTime.Name = "RenewTime";
			RenewTime.ReadOnly = true;
			RenewTime.Width = 78;
			// UpdateUser
			UpdateUser.DataPropertyName = "UpdateUser";
			UpdateUser.HeaderText = "修改用户";
			UpdateUser.Name = "UpdateUser";
			UpdateUser.Width = 78;
			// UpdateTime
			UpdateTime.DataPropertyName = "UpdateTime";
			UpdateTime.HeaderText = "修改时间";
			UpdateTime.Name = "UpdateTime";
			UpdateTime.Width = 78;
			// CreateUser
			CreateUser.DataPropertyName = "CreateUser";
			CreateUser.HeaderText = "创建人";
			CreateUser.Name = "CreateUser";
			CreateUser.ReadOnly = true;
			CreateUser.Width = 66;
			// CreateTime
			CreateTime.DataPropertyName = "CreateTime";
			CreateTime.HeaderText = "创建时间";
			CreateTime.Name = "CreateTime";
			CreateTime.ReadOnly = true;
			CreateTime.Width = 78;
			// NodeAccepterForm
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1020, 478);
			Controls.Add(toolStripContainer1);
			FormBorderStyle = FormBorderStyle.None;
			Name = "NodeAccepterForm";
			Text = "机构经销商定义";
			Load += new EventHandler(NodeAccepterForm_Load);
			toolStripContainer1.ContentPanel.ResumeLayout(false);
			toolStripContainer1.ContentPanel.PerformLayout();
			toolStripContainer1.ResumeLayout(false);
			toolStripContainer1.PerformLayout();
			((ISupportInitialize)dataGridView1).EndInit();
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
