/*
 * Lists a few server-side reports, pages one report's rows into a grid, and exports a report's
 * full result as a downloaded zip. On load the report list is fetched and filtered by name.
 * Selecting a report stores its ID in id, loads a page, fetches its column metadata into
 * ReportColumnInfos and enables the toolbar. Grid loads and exports both merge the saved search
 * conditions, keyed by _FormKey plus the report's display text, with date-range and brand
 * conditions. Export goes over a lazily built duplex WCF channel whose callback receives file
 * chunks, writes them to a temp file, shows progress, and decompresses and opens the finished
 * file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ServiceModel;
using System.Linq;
using Infrastructure.Querying;
using Infrastructure.Serialization;
using TALTARIA.Common;
using TALTARIA.Common.Utils;
using TALTARIA.Common.Context;
using TALTARIA.Common.Config;
using TALTARIA.Common.File;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.Reports;
using TALTARIA.ServiceProxy.Reports;
using System.IO;
using TALTARIA.Dialogs;
using TALTARIA.Helpers;

namespace TALTARIA.Reports
{
    public partial class BrandCustomReportForm : Form
    {
        /// <summary>
        /// Prefix for the keys under which QueryFormHelper stores search and order conditions. Each
        /// report's key appends "_" and lstReport.Text, so a report whose display name changes no
        /// longer finds its saved conditions.
        /// </summary>
        private static readonly string _FormKey = typeof(BrandCustomReportForm).FullName;

        /// <summary>
        /// Progress counter animated by timer1 while the export query runs: it steps by 2 up to
        /// 100, then wraps to 0.
        /// </summary>
        int tickcount = 0;
        /// <summary>
        /// ID of the selected report, set in lstReport_SelectedIndexChanged and sent as ReportID by
        /// both grid and export requests. It is 0 until a report is chosen.
        /// </summary>
        private int id;
        /// <summary>
        /// Sent as IsLimit60 with paged grid requests only. No code in this form sets it to true.
        /// </summary>
        private bool _IsLimit60 = false;

        private bool _IsQuery = false;


        /// <summary>
        /// Column metadata of the selected report from GetReportPackInfo. It feeds the search
        /// dialog and the date-field combo, and stays null until the first selection succeeds.
        /// </summary>
        private IEnumerable<ReportColumnInfo> ReportColumnInfos;
        /// <summary>
        /// Built on first use by the DuplexChannelFactory property and reset to null by its Closing
        /// handler, so the next export builds a fresh factory.
        /// </summary>
        DuplexChannelFactory<IBigDataReportService> duplexChannelFactory = null;
        /// <summary>
        /// Channel cached by the BigDataReportService property. It is cleared together with the
        /// factory when the factory closes.
        /// </summary>
        IBigDataReportService bigDataReportService = null;

        public BrandCustomReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Page changes reload the grid with the saved conditions applied (beGetData true).
        /// </summary>
        private void pageBar1_PageIndexChanged(object sender, TALTARIA.UI.Pager.PageEventArgs e)
        {
            BindDataGridView((int)e.NewIndex, (int)pageBar1.PageSize, true);
        }

        /// <summary>
        /// Fetches every report with FindMode.Find. On any exception the proxy is aborted, the
        /// message shown, and all remaining setup is skipped: date defaults, list binding and
        /// hosting the radios in the toolbar.
        /// </summary>
        private void CustomReportForm_Load(object sender, EventArgs e)
        {
            DataResponse<ReportInfo> response = null;
            var request = new ReportFindRequest { Mode = FindMode.Find };
            var proxy = new ReportServiceProxy();
            try
            {
                proxy.Open();
                response = proxy.FindReport(request);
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

            // The default range is the last 30 days, inside the 90-day limit enforced by
            // BindDataGridView and btnExport_Click.
            dateTimePickerEnd.Value = DateTime.Now;
            dateTimePickerStart.Value = DateTime.Now.AddDays(-30);
            // The handler is detached during binding because assigning DataSource can change the
            // selection and would start a grid load. SelectedIndex -1 then clears the selection,
            // so the first load comes from the user's own click.
            lstReport.SelectedIndexChanged -= new EventHandler(lstReport_SelectedIndexChanged);
            IEnumerable<ReportInfo> resultReport = new List<ReportInfo>();
            //只查询特定的几个列表
            resultReport = response.DataSource.Where(m=>m.Names.IndexOf("受理单") >= 0 || m.Names.IndexOf("当前库存") >= 0 || m.Names.IndexOf("缺料信息") >= 0).ToList();
            // Items show Names and return ID as SelectedValue (set in the designer), which
            // lstReport_SelectedIndexChanged casts to int. The three name substrings kept here are
            // the same ones that choose the condition branch when querying and exporting.
            lstReport.DataSource = resultReport;
            lstReport.SelectedIndex = -1;
            lstReport.SelectedIndexChanged += new EventHandler(lstReport_SelectedIndexChanged);

            // Each radio is rehosted through its own ToolStripControlHost and appended after the
            // refresh button. A left padding of 3 and zero margin keep the two close together.
            ToolStripControlHost tsi = new ToolStripControlHost(this.rdoByLevel);
            tsi.Padding = new Padding(3, 0, 0, 0);
            tsi.Margin = Padding.Empty;
            this.toolStrip1.Items.Add(tsi);
            
            ToolStripControlHost tsi2 = new ToolStripControlHost(this.rdoByGroup);
            tsi2.Padding = new Padding(3, 0, 0, 0);
            tsi2.Margin = Padding.Empty;
            this.toolStrip1.Items.Add(tsi2);
        }

        /// <summary>
        /// Builds conditions for the selected report and loads one page into the grid. Saved user
        /// conditions are applied only when beGetData is true. The date range is added only when
        /// at least one saved condition exists; the brand restriction is always added.
        /// </summary>
        private void BindDataGridView(int pageIndex, int pageSize, bool beGetData)
        {
            long totalCount;
            DataTable dt = null;
            IList<QueryCondition> conditions = new List<QueryCondition>();
            // Saved conditions for this report. They are null or empty when the user has never
            // confirmed the search dialog for it.
            IList<QueryCondition> appends = QueryFormHelper.GetSearchCondition(_FormKey + "_" + lstReport.Text.ToString());
            // With beGetData false, as on report selection, the list stays empty. The date block
            // below is then skipped, so only the brand condition is sent.
            if (appends != null && appends.Count > 0 & beGetData)
            {
                foreach (QueryCondition condition in appends)
                {
                    conditions.Add(condition);
                }
            }


            // The branch is chosen by a substring of the displayed name. A report matching none of
            // the three gets no added conditions, and panel1 keeps whatever visibility it had.
            if (lstReport.Text.IndexOf("受理单") >= 0)
            {
                panel1.Show();
                // The date range is added only after at least one saved condition was copied in
                // above.
                if (conditions != null && conditions.Count > 0)
                {

                    if (DataTimeFields.SelectedItem == null)
                    {
                        MessageBox.Show("请先设置日期字段范围！");
                        return;
                    }

                    ReportColumnInfo dataTimeField = (ReportColumnInfo)DataTimeFields.SelectedItem;
                    if (dateTimePickerStart.Value == null)
                    {
                        MessageBox.Show("请选择起始日期！");
                        return;
                    }
                    if (dateTimePickerEnd.Value == null)
                    {
                        MessageBox.Show("请选择截至日期！");
                        return;
                    }
                    // Days is the whole-day part of the difference. A start at 10:00 and an end 90
                    // days later at 09:00 gives 89 days 23 hours, so Days is 89 and the range
                    // passes. Ninety full days also passes; 91 is rejected.
                    if (dateTimePickerEnd.Value.Subtract(dateTimePickerStart.Value).Days > 90)
                    {
                        MessageBox.Show("日期范围不能超出90天！");
                        return;
                    }

                    QueryCondition startDateCondition = new QueryCondition();
                    startDateCondition.Operation = ">=";
                    startDateCondition.PropertyName = dataTimeField.ColumnFrom;
                    startDateCondition.PropertyType = typeof(DateTime).ToString();
                    // The time of day is cut off: the range runs from start midnight to the midnight
                    // after the end date (as FrmQuery saves "<="), so both whole days count.
                    startDateCondition.Value = DateTime.Parse(dateTimePickerStart.Value.ToString("yyyy-MM-dd"));
                    conditions.Add(startDateCondition);
                    QueryCondition endDateCondition = new QueryCondition();
                    endDateCondition.Operation = "<=";
                    endDateCondition.PropertyName = dataTimeField.ColumnFrom;
                    endDateCondition.PropertyType = typeof(DateTime).ToString();
                    endDateCondition.Value = DateTime.Parse(dateTimePickerEnd.Value.ToString("yyyy-MM-dd")).AddDays(1);
                    conditions.Add(endDateCondition);
                }

                // Brand restriction: the login employee's PartnershipType, or "P" when that is
                // null or empty. All three branches build this same condition.
                QueryCondition brandQueryCondition = new QueryCondition();
                brandQueryCondition.Operation = "=";
                brandQueryCondition.PropertyName = "Product.Brand";
                brandQueryCondition.PropertyType = typeof(string).ToString();
                if (!string.IsNullOrEmpty(TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.PartnershipType))
                {
                    brandQueryCondition.Value = SessionProvider.CurrentSession().LoginEmployee.PartnershipType;
                }
                else
                {
                    brandQueryCondition.Value = "P";
                }
                conditions.Add(brandQueryCondition);
            }
            else if (lstReport.Text.IndexOf("当前库存") >= 0)
            {
                // Inventory and shortage reports hide the date panel and add only the brand
                // condition to the saved ones.
                panel1.Hide();
                QueryCondition brandQueryCondition = new QueryCondition();
                brandQueryCondition.Operation = "=";
                brandQueryCondition.PropertyName = "Product.Brand";
                brandQueryCondition.PropertyType = typeof(string).ToString();
                if (!string.IsNullOrEmpty(TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.PartnershipType))
                {
                    brandQueryCondition.Value = SessionProvider.CurrentSession().LoginEmployee.PartnershipType;
                }
                else
                {
                    brandQueryCondition.Value = "P";
                }
                conditions.Add(brandQueryCondition);
            }
            else if (lstReport.Text.IndexOf("缺料信息") >= 0)
            {
                panel1.Hide();
                QueryCondition brandQueryCondition = new QueryCondition();
                brandQueryCondition.Operation = "=";
                brandQueryCondition.PropertyName = "Product.Brand";
                brandQueryCondition.PropertyType = typeof(string).ToString();
                if (!string.IsNullOrEmpty(TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.PartnershipType))
                {
                    brandQueryCondition.Value = SessionProvider.CurrentSession().LoginEmployee.PartnershipType;
                }
                else
                {
                    brandQueryCondition.Value = "P";
                }
                conditions.Add(brandQueryCondition);
            }
            // The paged request takes ByGourp from the group radio and the sort order from the
            // same per-report key as the conditions.
            ReportFindRequest findRequest = new ReportFindRequest
            {
                Mode = FindMode.PageSearch,
                PageIndex = pageIndex,
                PageSize = pageSize,
                ByGourp = this.rdoByGroup.Checked,
                ReportID = this.id,
                EmployeeID = SessionProvider.CurrentSession().LoginEmployee.ID,
                LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID,
                QueryConditions = conditions,
                OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey + "_" + lstReport.Text.ToString()),
                IsLimit60 = this._IsLimit60,
            };

            // A new proxy is made for each call. On failure it is aborted, and the grid and pager
            // keep their previous contents.
            ReportServiceProxy proxy = new ReportServiceProxy();
            try
            {
                proxy.Open();
                dt = proxy.GetDataTable(findRequest, out totalCount);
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

            // The pager is updated after binding. Convert.ToInt32 throws OverflowException if the
            // server reports more rows than Int32.MaxValue.
            dataGridView1.DataSource = dt;

            pageBar1.UpdatePageState(Convert.ToInt32(totalCount), pageIndex);
        }

        /// <summary>
        /// Re-runs the current page with the saved conditions, picking up changes to the radios or
        /// the date pickers.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindDataGridView(pageBar1.PageIndex, (int)pageBar1.PageSize, true);
        }

        /// <summary>
        /// Opens the query dialog built from ReportColumnInfos, passing the grid's hidden columns.
        /// On OK it saves the conditions under the report's key and reloads the current page with
        /// them.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            ReportColumnSet setColumn = new ReportColumnSet(this.dataGridView1);
            FrmQuery frmQuery = QueryFormHelper.CreateQueryForm(_FormKey + "_" + lstReport.Text.ToString(), this.ReportColumnInfos);
            frmQuery.UnVisableColumnsList = setColumn.GetHiddenColumns(); //注意！这两句话需要在窗体被创建前使用（查询折叠）
            frmQuery.LimitDataTypeQuery = false;

            if (frmQuery.ShowDialog() == DialogResult.OK)
            {
                //保存查询条件
                QueryFormHelper.SaveSearch(_FormKey + "_" + lstReport.Text.ToString(), frmQuery);

                ReportColumnSet sc = new ReportColumnSet(this.dataGridView1, frmQuery.UnVisableColumnsList);
                this._IsQuery = true;
                BindDataGridView(pageBar1.PageIndex, (int)pageBar1.PageSize, true);
            }
        }

        /// <summary>
        /// Keeps the two radios mutually exclusive by hand. The choice takes effect only in the
        /// next request, through ByGourp.
        /// </summary>
        private void rdoByGroup_Click(object sender, EventArgs e)
        {
            rdoByLevel.Checked = !rdoByGroup.Checked;
        }

        private void rdoByLevel_Click(object sender, EventArgs e)
        {
            rdoByGroup.Checked = !rdoByLevel.Checked;
        }

        private void lstReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection, including the -1 set during load, does nothing.
            if (lstReport.SelectedIndex == -1) return;
            id = (int)lstReport.SelectedValue;
            // The grid loads before the metadata call. If that call fails, the buttons keep their
            // state and ReportColumnInfos still holds the previous report's columns.
            BindDataGridView(pageBar1.PageIndex, (int)pageBar1.PageSize, false);

            ReportServiceProxy proxy = new ReportServiceProxy();
            ReportPackInfo reportPackInfo = null;
            try
            {
                proxy.Open();
                reportPackInfo = proxy.GetReportPackInfo(id);
                proxy.Close();
                this.ReportColumnInfos = reportPackInfo.ReportColumnInfos;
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

            // Once a report has loaded, these stay enabled. Only export disables Export and
            // Search, for the duration of a download.
            if (!this.btnColumnSet.Enabled) this.btnColumnSet.Enabled = true;
            if (!this.btnSearch.Enabled) this.btnSearch.Enabled = true;
            if (!this.btnExport.Enabled) this.btnExport.Enabled = true;
            toolStrip1.Items["btnRefresh"].Enabled = true;
            if (!this.rdoByLevel.Enabled) this.rdoByLevel.Enabled = true;
            if (!this.rdoByGroup.Enabled) this.rdoByGroup.Enabled = true;

            // Must run after ReportColumnInfos is updated above, since it reads the new report's
            // columns.
            InitDataTimeFields();

        }
        /// <summary>
        /// 初始化时间字段
        /// </summary>
        private void InitDataTimeFields()
        {
            this.DataTimeFields.SelectedItem = null;
            this.DataTimeFields.Text = "";
            if (this.ReportColumnInfos != null && this.ReportColumnInfos.Count() > 0)
            {
                IList<ReportColumnInfo> dateTimeFields = ReportColumnInfos.Where(m => m.DataType.IndexOf("日期") >= 0).ToList();
                this.DataTimeFields.DataSource = dateTimeFields;
            }

        }

        private void btnColumnSet_Click(object sender, EventArgs e)
        {
            // Opens the column-settings dialog directly over dataGridView1.
            ReportColumnSet rcs = new ReportColumnSet(this.dataGridView1);
            rcs.ShowDialog();
        }

        /// <summary>
        /// Fires every 300 ms (designer interval). The value goes 2, 4, …, 100 over 50 ticks and
        /// resets to 0 on the 51st, a sweep of about 15 seconds. This keeps it within the bar's
        /// 0–100 range.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.tickcount += 2;
            if (this.tickcount > 100) this.tickcount = 0;
            pbWCFDown.Value = this.tickcount;
        }

        
        private void btnExport_Click(object sender, EventArgs e)
        {
            // A unique temp zip name from a new Guid is sent to the server. The callback later
            // writes chunks to whatever name the server sends back.
            string fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".zip");
            IList<string> Columns = new List<string>();
            // Only visible columns, by header text, are exported. The same array is passed as both
            // header arguments of BeginGetDataTable.
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                if (column.Visible) Columns.Add(column.HeaderText);
            }
            string[] headerTextArr = Columns.ToArray();


            // As in the grid query, the date and brand conditions are added to a copy of the saved
            // conditions, which stay as the user set them. Export ignores paging and IsLimit60 and
            // uses FindMode.Find.
            IList<QueryCondition> conditions = new List<QueryCondition>(QueryFormHelper.GetSearchCondition(_FormKey + "_" + lstReport.Text.ToString()) ?? new List<QueryCondition>());

            // This mirrors BindDataGridView's branches, but saved conditions are always included
            // here.
            if (lstReport.Text.IndexOf("受理单") >= 0)
            {
                panel1.Show();
                if (conditions != null && conditions.Count > 0)
                {

                    if (DataTimeFields.SelectedItem == null)
                    {
                        MessageBox.Show("请先设置日期字段范围！");
                        return;
                    }

                    ReportColumnInfo dataTimeField = (ReportColumnInfo)DataTimeFields.SelectedItem;
                    if (dateTimePickerStart.Value == null)
                    {
                        MessageBox.Show("请选择起始日期！");
                        return;
                    }
                    if (dateTimePickerEnd.Value == null)
                    {
                        MessageBox.Show("请选择截至日期！");
                        return;
                    }
                    if (dateTimePickerEnd.Value.Subtract(dateTimePickerStart.Value).Days > 90)
                    {
                        MessageBox.Show("日期范围不能超出90天！");
                        return;
                    }

                    QueryCondition startDateCondition = new QueryCondition();
                    startDateCondition.Operation = ">=";
                    startDateCondition.PropertyName = dataTimeField.ColumnFrom;
                    startDateCondition.PropertyType = typeof(DateTime).ToString();
                    startDateCondition.Value = DateTime.Parse(dateTimePickerStart.Value.ToString("yyyy-MM-dd"));
                    conditions.Add(startDateCondition);
                    QueryCondition endDateCondition = new QueryCondition();
                    endDateCondition.Operation = "<=";
                    endDateCondition.PropertyName = dataTimeField.ColumnFrom;
                    endDateCondition.PropertyType = typeof(DateTime).ToString();
                    endDateCondition.Value = DateTime.Parse(dateTimePickerEnd.Value.ToString("yyyy-MM-dd")).AddDays(1);
                    conditions.Add(endDateCondition);
                }

                QueryCondition brandQueryCondition = new QueryCondition();
                brandQueryCondition.Operation = "=";
                brandQueryCondition.PropertyName = "Product.Brand";
                brandQueryCondition.PropertyType = typeof(string).ToString();
                if (!string.IsNullOrEmpty(TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.PartnershipType))
                {
                    brandQueryCondition.Value = SessionProvider.CurrentSession().LoginEmployee.PartnershipType;
                }
                else
                {
                    brandQueryCondition.Value = "P";
                }
                conditions.Add(brandQueryCondition);
            }
            else if (lstReport.Text.IndexOf("当前库存") >= 0)
            {
                panel1.Hide();
                QueryCondition brandQueryCondition = new QueryCondition();
                brandQueryCondition.Operation = "=";
                brandQueryCondition.PropertyName = "Product.Brand";
                brandQueryCondition.PropertyType = typeof(string).ToString();
                if (!string.IsNullOrEmpty(TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.PartnershipType))
                {
                    brandQueryCondition.Value = SessionProvider.CurrentSession().LoginEmployee.PartnershipType;
                }
                else
                {
                    brandQueryCondition.Value = "P";
                }
                conditions.Add(brandQueryCondition);
            }
            else if (lstReport.Text.IndexOf("缺料信息") >= 0)
            {
                panel1.Hide();
                QueryCondition brandQueryCondition = new QueryCondition();
                brandQueryCondition.Operation = "=";
                brandQueryCondition.PropertyName = "Product.Brand";
                brandQueryCondition.PropertyType = typeof(string).ToString();
                if (!string.IsNullOrEmpty(TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.PartnershipType))
                {
                    brandQueryCondition.Value = SessionProvider.CurrentSession().LoginEmployee.PartnershipType;
                }
                else
                {
                    brandQueryCondition.Value = "P";
                }
                conditions.Add(brandQueryCondition);
            }
            // Resets the progress panel. The timer animates the bar until the first chunk arrives
            // and stops it.
            this.pnlDown.Visible = true;
            this.pbWCFDown.Value = 0;
            this.lbWCFDownPos.Text = "0%";
            this.lbWCFDown.Text = "0k";
            this.lblDownState.Text = "正在查询数据:";
            this.timer1.Start();

            this.pnlDown.Visible = true;
            // Export and Search stay disabled until the callback reports an error, a rejected path
            // or completion, or until the begin call throws.
            btnExport.Enabled = false;
            btnSearch.Enabled = false;
            var findRequest = new ReportFindRequest
            {
                Mode = FindMode.Find,
                ReportID = this.id,
                ByGourp = this.rdoByGroup.Checked,
                EmployeeID = SessionProvider.CurrentSession().LoginEmployee.ID,
                LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID,
                QueryConditions = conditions,
                OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey + "_" + lstReport.Text.ToString())
            };
            try
            {
                // Reading BigDataReportService builds the factory and channel on first use.
                // Callback and state are null, so the call's own result is not awaited; data
                // arrives only through the duplex callback.
                BigDataReportService.BeginGetDataTable(fileName, headerTextArr, headerTextArr, findRequest, null, null);
            }
            catch (Exception ex)
            {
                // Aborting the factory raises its Closing handler, which clears the cached factory
                // and channel so the next export builds new ones.
                DuplexChannelFactory.Abort();
                timer1.Stop();
                pnlDown.Visible = false;
                btnExport.Enabled = true;
                btnSearch.Enabled = true;
                MessageBox.Show(ex.Message);
            }



        }

        /// <summary>
        /// Builds the factory lazily, with endpoint ReportRemoteAddress + "BigDataReportService"
        /// and configuration name "BigDataReportService". Its InstanceContext wraps a
        /// ReportCallBack whose DownFile delegate runs once per chunk the server pushes.
        /// </summary>
        DuplexChannelFactory<IBigDataReportService> DuplexChannelFactory
        {
            get
            {
                if (duplexChannelFactory == null)
                {
                    EndpointAddress endpointAddress = new EndpointAddress(TALTARIA.Common.Config.ClientConfig.Instance().ReportRemoteAddress + "BigDataReportService");
                    this.duplexChannelFactory = new DuplexChannelFactory<IBigDataReportService>(new InstanceContext(new ReportCallBack(new DownFile(delegate(FileDownData currentDownFile)
                    {
                        // Only the first chunk finds the timer running. It switches the label,
                        // zeroes the bar and stops the animation; later chunks skip this.
                        if (this.timer1.Enabled)
                        {
                            this.lblDownState.Text = "正在传输数据包:";
                            this.pbWCFDown.Value = 0;
                            this.timer1.Enabled = false;
                            this.timer1.Stop();
                        }
                        // A file name starting with "{error}" signals failure. Substring(7) drops
                        // that 7-character prefix and shows the rest. Closing the factory resets
                        // the cached fields.
                        if (currentDownFile.FileName.StartsWith("{error}"))
                        {
                            this.lblDownState.Text = "正在查询数据:";
                            this.pbWCFDown.Value = 0;
                            this.lbWCFDownPos.Text = "0%";
                            this.lbWCFDown.Text = "0k";
                            this.pnlDown.Visible = false;
                            btnExport.Enabled = true;
                            btnSearch.Enabled = true;
                            this.duplexChannelFactory.Close();
                            MessageBox.Show(currentDownFile.FileName.Substring(7));
                        }
                        else if (!IsInTempFolder(currentDownFile.FileName))
                        {
                            this.lblDownState.Text = "正在查询数据:";
                            this.pbWCFDown.Value = 0;
                            this.lbWCFDownPos.Text = "0%";
                            this.lbWCFDown.Text = "0k";
                            this.pnlDown.Visible = false;
                            btnExport.Enabled = true;
                            btnSearch.Enabled = true;
                            this.duplexChannelFactory.Close();
                        }
                        else
                        {


                            // Each chunk is written at its own CurrentOffset with OpenOrCreate, so
                            // the file is created by the first chunk and grown by later ones.
                            using (FileStream fs = new FileStream(currentDownFile.FileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None))
                            {
                                fs.Position = currentDownFile.CurrentOffset;
                                fs.Write(currentDownFile.CurrentData, 0, currentDownFile.CurrentLen);
                                fs.Flush();
                                fs.Close();
                                fs.Dispose();
                            }
                            Int64 downSize = currentDownFile.CurrentOffset + currentDownFile.CurrentLen;
                            // Percent done, multiplied in Int64 before dividing. With offset
                            // 600000, length 200000 and FileLength 1000000, downSize is 800000 and
                            // the result is 80. A FileLength of 0 throws DivideByZeroException.
                            Int32 offset = (int)(downSize * 100 / currentDownFile.FileLength);

                            // UI updates are marshalled through Invoke, and skipped once the form
                            // is disposed.
                            if (this.IsDisposed) return;
                            this.Invoke(new MethodInvoker(() =>
                            {

                                this.pbWCFDown.Value = offset;
                                this.lbWCFDownPos.Text = offset + "%";
                                this.lbWCFDown.Text = StringUtil.formatSize(downSize);
                                // Completion is detected only when downSize exactly equals
                                // FileLength. The zip is then decompressed to the next free name
                                // in the configured TempFolder, built from the report's Names,
                                // deleted, and the result opened with its default program. The
                                // factory stays open for reuse.
                                if (downSize == currentDownFile.FileLength)
                                {
                                    string finalFileName = FileUtil.GetNextFileName(ClientConfig.Instance().TempFolder,
                                        ((ReportInfo)lstReport.SelectedItem).Names);
                                    CompressByteFormatter fm = new CompressByteFormatter();
                                    fm.DeCompression(currentDownFile.FileName, finalFileName);
                                    File.Delete(currentDownFile.FileName);
                                    System.Diagnostics.Process.Start(finalFileName);
                                    this.lblDownState.Text = "正在查询数据:";
                                    this.pbWCFDown.Value = 0;
                                    this.lbWCFDownPos.Text = "0%";
                                    this.lbWCFDown.Text = "0k";
                                    this.pnlDown.Visible = false;
                                    btnExport.Enabled = true;
                                    btnSearch.Enabled = true;
                                }
                            }));
                        }
                    }))), "BigDataReportService", endpointAddress);
                    // Closing clears both cached fields, so the DuplexChannelFactory and
                    // BigDataReportService properties rebuild them on next access.
                    this.duplexChannelFactory.Closing += delegate(object sender, EventArgs e)
                    {
                        bigDataReportService = null;
                        duplexChannelFactory = null;
                    };
                }
                return duplexChannelFactory;
            }
        }
        /// <summary>
        /// Both paths are normalised with GetFullPath, and the base gets a trailing separator so a
        /// sibling such as "C:\Tmp2\a.zip" does not match the base "C:\Tmp". The comparison ignores
        /// case, and any exception from an invalid path yields false.
        /// </summary>
        private static bool IsInTempFolder(string path)
        {
            try
            {
                string baseDir = Path.GetFullPath(Path.GetTempPath());
                if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    baseDir += Path.DirectorySeparatorChar;
                }
                string fullPath = Path.GetFullPath(path);
                return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the cached channel, creating it from the factory when none exists. This also
        /// happens after the Closing handler cleared it.
        /// </summary>
        private IBigDataReportService BigDataReportService
        {
            get
            {
                if (this.bigDataReportService == null)
                {
                    this.bigDataReportService = DuplexChannelFactory.CreateChannel();
                }
                return this.bigDataReportService;
            }
        }
    }
}
