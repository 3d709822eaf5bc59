/*
 * Shows a list of server-defined reports and lets the user page through, filter, hide columns of
 * and export the selected report's data. On load the form fetches the report list and the
 * busy-hours notice; picking a report stores its ID, resets the query and limit flags and binds
 * the first result through BindDataGridView, which may call itself once more to apply the limit
 * the returned table needs. Search and order conditions are saved per report under _FormKey joined
 * with the report's value. Export starts an asynchronous call on a lazily built duplex WCF
 * channel; the server then pushes zip chunks to a callback that writes them to disk, updates
 * progress, and on the final chunk decompresses and opens the file.
 */
using System;
using System.IO;
using System.Timers;
using System.Windows;
using System.Windows.Forms;
using System.ServiceModel;
using System.Diagnostics;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using TALTARIA.Common.Context;
using BSE.Windows.Forms;
using TALTARIA.Common.Utils;
using TALTARIA.UI.Pager;
using TALTARIA.Common.Config;
using TALTARIA.Common.File;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Reports;
using TALTARIA.IServices.Reports;
using TALTARIA.Dialogs;
using Infrastructure.Querying;
using TALTARIA.Helpers;
using TALTARIA.ServiceProxy.SystemManage;
using System.Linq;

namespace TALTARIA.Reports
{
    public partial class CustomReportForm : Form
    {
        /// <summary>
        /// Prefix for the keys of saved search and order conditions; joined with "_" and the
        /// selected report's value so each report keeps its own filter.
        /// </summary>
        private static readonly string _FormKey = typeof (CustomReportForm).FullName;
        /// <summary>
        /// ID of the selected report, set only in lstReport_SelectedIndexChanged and sent with
        /// every data, definition and export request.
        /// </summary>
        private int id;
        /// <summary>
        /// Position of the progress bar animation while waiting for the export query, kept between
        /// 0 and 100 by timer1_Tick.
        /// </summary>
        int tickcount = 0;
        /// <summary>
        /// Limit flag sent as IsLimit60 on paged and export requests; set true on selection for
        /// every role but "系统管理员", then corrected from the returned table name.
        /// </summary>
        bool _IsLimit60 = false;
        /// <summary>
        /// Once true it stays set until another report is picked.
        /// </summary>
        bool _IsQuery = false;

        public CustomReportForm()
        {
            InitializeComponent();
        }

        private void pageBar1_PageIndexChanged(object sender, PageEventArgs e)
        {
            // Refetches the page the pager moved to, keeping the pager's current page size.
            BindDataGridView(e.NewIndex, pageBar1.PageSize);
        }

        private void CustomReportForm_Load(object sender, EventArgs e)
        {
            // Stays null if any call fails, but each catch returns before it is read.
            DataResponse<ReportInfo> reportInfos = null;
            ReportFindRequest request = new ReportFindRequest();
            request.Mode = FindMode.GetAll;
            ReportServiceProxy proxy = new ReportServiceProxy();
            SystemParameterServiceProxy proxy1 = new SystemParameterServiceProxy();
            try
            {
                proxy.Open();
                reportInfos = proxy.FindReport(request);
                proxy.Close();

                proxy1.Open();
                // The "Busyhours" parameter's value is only shown in the notice label; nothing in
                // this form enforces it.
                SystemParameterInfo systemParameterInfo = proxy1.GetSystemParameterInfoByKeyName("Busyhours");// 系统业务繁忙时间段
                proxy1.Close();
                label_BusyHours.Text = "系统业务繁忙时间段：" + systemParameterInfo.KeyValue + ",只允许查询导出最近两个月的数据";
            }
            catch (CommunicationException ce)
            {
                // Both proxies are aborted whichever call failed; returning here leaves the report
                // list unbound and the radio buttons unhosted.
                proxy.Abort();
                proxy1.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException te)
            {
                proxy.Abort();
                proxy1.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                proxy1.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // The handler is detached so setting DataSource and clearing the selection do not
            // trigger a bind before the user chooses a report.
            this.lstReport.SelectedIndexChanged -= new EventHandler(lstReport_SelectedIndexChanged);
            lstReport.DataSource = reportInfos.DataSource;
            // Starts with no selection, so the first user pick goes through the handler with a
            // valid SelectedValue.
            this.lstReport.SelectedIndex = -1;
            this.lstReport.SelectedIndexChanged += new EventHandler(lstReport_SelectedIndexChanged);

            // Hosting the radio buttons puts them on the tool strip beside the buttons; since each
            // sits in its own host, their Click handlers keep them exclusive.
            ToolStripControlHost checkBoxHost = new ToolStripControlHost(rdoByLevel);
            checkBoxHost.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            checkBoxHost.Margin = System.Windows.Forms.Padding.Empty;
            this.toolStrip1.Items.Add(checkBoxHost);

            ToolStripControlHost checkBoxHost1 = new ToolStripControlHost(rdoByGroup);
            checkBoxHost1.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            checkBoxHost1.Margin = System.Windows.Forms.Padding.Empty;
            this.toolStrip1.Items.Add(checkBoxHost1);
        }

        /// <summary>
        /// Fetches one page of the selected report and shows it in the grid, then updates the pager
        /// with the total record count.
        /// </summary>
        private void BindDataGridView(int pageIndex, int pageSize)
        {
            long recordCount;
            System.Data.DataTable dt = null;

            ReportFindRequest request = new ReportFindRequest();
            request.Mode = FindMode.PagedFind;
            request.PageIndex = pageIndex;
            request.PageSize = pageSize;
            // Sends whether the "查询组" scope is checked instead of the "本机构" one.
            request.ByGourp = rdoByGroup.Checked;
            request.ReportID = id;
            request.EmployeeID = SessionProvider.CurrentSession().LoginEmployee.ID;
            request.LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;
            // Uses the conditions saved by btnSearch_Click for this report; none exist until a
            // search dialog has been confirmed.
            request.QueryConditions = QueryFormHelper.GetSearchCondition(_FormKey + "_" + lstReport.SelectedValue.ToString());
            request.OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey + "_" + lstReport.SelectedValue.ToString());
            // This sends the limit worked out by the previous bind. A newly picked report starts
            // limited for non-admin users and is fetched again if its table needs no limit.
            request.IsLimit60 = _IsLimit60;
            ReportServiceProxy proxy = new ReportServiceProxy();
            try
            {
                proxy.Open();
                dt = proxy.GetDataTable(request, out recordCount);
                proxy.Close();
            }
            catch (CommunicationException ce)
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
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // The limit is only re-derived before the first confirmed search; afterwards the value
            // last worked out is kept for later pages and exports.
            if (_IsQuery == false)
            {
                if (SessionProvider.CurrentSession().LoginEmployee.RoleNames != "系统管理员")
                {
                    // Only the two table names "01.受理单" and "02.零售单" stay limited for non-admin
                    // users. Admin users skip this, so their flag stays false as set on selection.
                    if (dt.TableName.Equals("01.受理单") || dt.TableName.Equals("02.零售单")) _IsLimit60 = true;
                    else _IsLimit60 = false;
                }
                // Example: a non-admin picks a report whose table is "03.x"; the first call sends
                // true, the name clears the flag, so one more call fetches with false, and that
                // call finds the values equal and shows its table.
                if (_IsLimit60 != request.IsLimit60)
                {
                    BindDataGridView(pageIndex, pageSize);
                    return;
                }
            }


            this.dataGridView1.DataSource = dt;
            //总部用户查询
            if (SessionProvider.CurrentSession().LoginEmployee.NodeNames != "总部" && dt.TableName.Equals("01.受理单"))
            {
                // Both named columns must exist in the "01.受理单" table, since the indexer is read
                // directly; they are hidden for users whose node name is not "总部".
                this.dataGridView1.Columns["机构类型"].Visible = false;
                this.dataGridView1.Columns["机构区域"].Visible = false;
            }
            // Convert.ToInt32 throws OverflowException if the server reports more than
            // int.MaxValue records.
            pageBar1.UpdatePageState(Convert.ToInt32(recordCount), pageIndex);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the pager's current page with the current query and limit.
            BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ReportServiceProxy proxy = new ReportServiceProxy();
            ReportPackInfo reportByID = null;
            try
            {
                proxy.Open();
                //根据报表ID取报表模板定义，获得列定义
                reportByID = proxy.GetReportPackInfo(id);
                proxy.Close();
            }
            catch (CommunicationException ce)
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
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // Built only to read the grid's currently hidden columns, so the query dialog knows
            // which columns are hidden.
            ReportColumnSet frmColSet = new ReportColumnSet(dataGridView1);
            FrmQuery frmQuery = QueryFormHelper.CreateQueryForm(_FormKey + "_" + lstReport.SelectedValue.ToString(), reportByID.ReportColumnInfos);
            frmQuery.UnVisableColumnsList = frmColSet.GetHiddenColumns();
            if (frmQuery.ShowDialog() == DialogResult.OK)
            {
                // The saved conditions are what BindDataGridView and btnExport_Click later read
                // for this report.
                QueryFormHelper.SaveSearch(_FormKey + "_" + lstReport.SelectedValue.ToString(), frmQuery);
                _IsQuery = true;
                // A new query always restarts at page 1.
                BindDataGridView(1, pageBar1.PageSize);
                // A second column set is constructed with the hidden-column list returned by the
                // dialog, after the rebind (which shows every column again).
                ReportColumnSet frmColSet2 = new ReportColumnSet(dataGridView1, frmQuery.UnVisableColumnsList);
            }
        }

        private void rdoByGroup_Click(object sender, EventArgs e)
        {
            // Each click handler sets the other button to the opposite state, so the pair never
            // ends up both checked.
            rdoByLevel.Checked = !rdoByGroup.Checked;
        }

        private void rdoByLevel_Click(object sender, EventArgs e)
        {
            rdoByGroup.Checked = !rdoByLevel.Checked;
        }

        private void lstReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection leaves the state and grid unchanged.
            if (lstReport.SelectedIndex == -1)
                return;

            id = (int)lstReport.SelectedValue;
            _IsQuery = false;
            // Starts limited for every role but "系统管理员"; the bind then corrects this from the
            // returned table name.
            _IsLimit60 = SessionProvider.CurrentSession().LoginEmployee.RoleNames != "系统管理员";
            // Uses the pager's current page, not page 1, so a new report opens at the page last
            // viewed for the previous one.
            BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
            // The buttons and radio buttons start disabled and are enabled once any report has
            // been picked.
            if (!btnColumnSet.Enabled) btnColumnSet.Enabled = true;
            if (!btnSearch.Enabled) btnSearch.Enabled = true;
            if (!btnExport.Enabled) btnExport.Enabled = true;
            toolStrip1.Items["btnRefresh"].Enabled = true;
            if (!rdoByLevel.Enabled) rdoByLevel.Enabled = true;
            if (!rdoByGroup.Enabled) rdoByGroup.Enabled = true;
        }

        private void btnColumnSet_Click(object sender, EventArgs e)
        {
            //自定义显示列
            ReportColumnSet frmColSet = new ReportColumnSet(dataGridView1);
            frmColSet.ShowDialog();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // At 300 ms per tick the bar climbs 2, 4, … 100 and the 51st tick wraps to 0, a loop
            // of about 15.3 seconds that shows activity until the first chunk arrives.
            tickcount += 2;
            if (tickcount > 100) tickcount = 0;
            pbWCFDown.Value = tickcount;
        }

        /// <summary>
        /// Starts an export of every matching row, limited to the visible columns, and shows the
        /// download panel; the rest happens in the duplex callback.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            pnlDown.Visible = true;
            pbWCFDown.Value = 0;
            lbWCFDownPos.Text = "0%";
            lbWCFDown.Text = "0k";
            lblDownState.Text = "正在查询数据:";
            timer1.Start();

            pnlDown.Visible = true;
            // Export and search stay disabled until the callback finishes, reports an error, or
            // the call fails here.
            btnExport.Enabled = false;
            btnSearch.Enabled = false;

            // A GUID-named zip path in the user's temp folder; the callback writes to the file
            // name the server sends back.
            string tempFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".zip");
            IList<string> cols = new List<string>();
            // Header texts are gathered in column collection order and passed as both column lists
            // of the call.
            foreach (DataGridViewColumn dc in this.dataGridView1.Columns)
            {
                //读取当前显示列
                if (dc.Visible)
                    cols.Add(dc.HeaderText);
            }
            //取对应的列集合的字段
            string[] selectColumns = cols.ToArray();

            ReportFindRequest request = new ReportFindRequest();
            request.Mode = FindMode.GetAll;
            request.ReportID = id;
            request.ByGourp = rdoByGroup.Checked;
            request.EmployeeID = SessionProvider.CurrentSession().LoginEmployee.ID;
            request.LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;
            request.QueryConditions = QueryFormHelper.GetSearchCondition(_FormKey + "_" + lstReport.SelectedValue.ToString());
            request.OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey + "_" + lstReport.SelectedValue.ToString());
            // The export uses the same report, scope, conditions, order and limit as the grid.
            request.IsLimit60 = _IsLimit60;

            try
            {
                //异步方式传数据
                BigDataReportService.BeginGetDataTable(tempFile, selectColumns, selectColumns, request, null, null);
            }
            catch (Exception ex)
            {
                // Aborting raises the factory's Closing event, which clears both cached fields so
                // the next export builds a new channel.
                this.DuplexChannelFactory.Abort();
                timer1.Stop();
                pnlDown.Visible = false;
                btnExport.Enabled = true;
                btnSearch.Enabled = true;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Cached factory, cleared by its own Closing handler so it is rebuilt after each close or
        /// abort.
        /// </summary>
        private DuplexChannelFactory<IBigDataReportService> duplexChannelFactory = null;
        private DuplexChannelFactory<IBigDataReportService> DuplexChannelFactory
        {
            get
            {
                if (duplexChannelFactory == null)
                {
                    // The endpoint address is the configured report address with
                    // "BigDataReportService" appended; the same name selects the endpoint
                    // configuration.
                    EndpointAddress address = new EndpointAddress(ClientConfig.Instance().ReportRemoteAddress + "BigDataReportService");
                    duplexChannelFactory = new DuplexChannelFactory<IBigDataReportService>(
                          new InstanceContext(new ReportCallBack(new DownFile(delegate (FileDownData currentDownFile)
                          {
                              // The first callback stops the spinner and relabels the panel, after
                              // which the bar shows real download progress.
                              if (timer1.Enabled)
                              {
                                  lblDownState.Text = "正在传输数据包:";
                                  pbWCFDown.Value = 0;
                                  timer1.Enabled = false;
                                  timer1.Stop();
                              }

                              // A file name beginning with "{error}" carries a server message; the
                              // text after those seven characters is shown after the panel is
                              // reset.
                              if (currentDownFile.FileName.StartsWith("{error}"))
                              {
                                  lblDownState.Text = "正在查询数据:";
                                  pbWCFDown.Value = 0;
                                  lbWCFDownPos.Text = "0%";
                                  lbWCFDown.Text = "0k";
                                  pnlDown.Visible = false;
                                  btnExport.Enabled = true;
                                  btnSearch.Enabled = true;

                                  duplexChannelFactory.Close();
                                  MessageBox.Show(currentDownFile.FileName.Substring(7));
                              }
                              else if (!IsInTempFolder(currentDownFile.FileName))
                              {
                                  lblDownState.Text = "正在查询数据:";
                                  pbWCFDown.Value = 0;
                                  lbWCFDownPos.Text = "0%";
                                  lbWCFDown.Text = "0k";
                                  pnlDown.Visible = false;
                                  btnExport.Enabled = true;
                                  btnSearch.Enabled = true;

                                  duplexChannelFactory.Close();
                              }
                              else
                              {
                                  // OpenOrCreate with a seek to the chunk's offset lets each chunk
                                  // land at its place in the same file.
                                  using (FileStream fs = new FileStream(currentDownFile.FileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None))
                                  {
                                      fs.Position = currentDownFile.CurrentOffset;
                                      fs.Write(currentDownFile.CurrentData, 0, currentDownFile.CurrentLen);
                                      fs.Flush();
                                      fs.Close();
                                      fs.Dispose();
                                  }

                                  long downSize = currentDownFile.CurrentOffset + currentDownFile.CurrentLen;
                                  // Example: a chunk at offset 30000 of length 10000 in an
                                  // 80000-byte file gives downSize 40000 and p = 50.
                                  int p = (int)((downSize * 100) / currentDownFile.FileLength);
                                  if (!this.IsDisposed)
                                      this.Invoke(new MethodInvoker(() =>
                                      {
                                          pbWCFDown.Value = p;
                                          lbWCFDownPos.Text = p + "%";
                                          lbWCFDown.Text = StringUtil.formatSize(downSize);
                                          if (downSize == currentDownFile.FileLength)
                                          {
                                              //文件下载完成，解压并删除压缩包
                                              string tempFile = FileUtil.GetNextFileName(ClientConfig.Instance().TempFolder, ((ReportInfo)lstReport.SelectedItem).Names);
                                              Infrastructure.Serialization.CompressByteFormatter compress = new Infrastructure.Serialization.CompressByteFormatter();
                                              compress.DeCompression(currentDownFile.FileName, tempFile);
                                              // Only the downloaded zip is removed; the extracted
                                              // file remains and is opened with the program
                                              // associated with its type.
                                              File.Delete(currentDownFile.FileName);
                                              //打开文件
                                              Process.Start(tempFile);

                                              lblDownState.Text = "正在查询数据:";
                                              pbWCFDown.Value = 0;
                                              lbWCFDownPos.Text = "0%";
                                              lbWCFDown.Text = "0k";
                                              pnlDown.Visible = false;
                                              btnExport.Enabled = true;
                                              btnSearch.Enabled = true;
                                          }
                                      }));
                              }
                          }
                          ))), "BigDataReportService", address);

                    // Closing clears both cached fields, so after Close or Abort the next access
                    // rebuilds the factory and channel.
                    duplexChannelFactory.Closing += new EventHandler((object a, EventArgs b) =>
                    {
                        bigDataReportService = null;
                        duplexChannelFactory = null;
                    });
                }
                return duplexChannelFactory;
            }
        }

        /// <summary>
        /// Tells whether a path resolves inside the user's temp folder, comparing full paths
        /// without regard to case.
        /// </summary>
        private static bool IsInTempFolder(string fileName)
        {
            try
            {
                string baseDir = Path.GetFullPath(Path.GetTempPath());
                if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    baseDir += Path.DirectorySeparatorChar;
                string fullPath = Path.GetFullPath(fileName);
                return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // Null, empty or malformed paths make GetFullPath throw, and they are treated as
                // outside.
                return false;
            }
        }

        private IBigDataReportService bigDataReportService = null;
        /// <summary>
        /// Lazily creates one channel from the factory and reuses it until the factory's Closing
        /// handler clears it.
        /// </summary>
        private IBigDataReportService BigDataReportService
        {
            get
            {
                if (bigDataReportService == null)
                {
                    bigDataReportService = DuplexChannelFactory.CreateChannel();
                }
                return bigDataReportService;
            }
        }
    }
}
