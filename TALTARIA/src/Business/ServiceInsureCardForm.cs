/*
 * Shows service insure cards in a paged grid, filled either by a simple query built from the
 * panel's text boxes and status check boxes or by an advanced query saved through QueryFormHelper
 * under _FormKey. IsSimpleQuery picks between the two, and paging, sorting, the edit dialog,
 * refresh and underwriter import all reload through BindDataGridView. Export sends the same
 * request in export mode to a duplex report service. Its callback receives a zip in chunks, writes
 * each one to a temp file at its offset, and once the last byte arrives it decompresses the file
 * and opens the result. Hidden columns are restored from Users\ColumnName.txt on load and written
 * back on closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using TALTARIA.Common.Config;
using TALTARIA.Common.Context;
using TALTARIA.Common.File;
using TALTARIA.Dialogs;
using TALTARIA.Excel;
using TALTARIA.Helpers;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.Reports;
using TALTARIA.Properties;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.UI.Pager;
using TALTARIA.Utils;

namespace TALTARIA.Business
{
	public partial class ServiceInsureCardForm : Form
	{
		#region 变量

		/// <summary>
		/// Key under which QueryFormHelper keeps this form's advanced search and sort conditions.
		/// The search dialog, header sorting, BindDataGridView and export all use it, so they read
		/// the same saved state.
		/// </summary>
		private static readonly string _FormKey = typeof (ServiceInsureCardForm).FullName;

		#endregion
		/// <summary>
		/// True after the simple panel is used (query button, Enter in a text box, a status check
		/// box) and false after the advanced dialog is accepted. It starts false, so
		/// BindDataGridView loads nothing until a query is made, unless an advanced condition was
		/// already saved.
		/// </summary>
		private bool IsSimpleQuery;

		public ServiceInsureCardForm()
		{
			InitializeComponent();
		}

		private void pageBar1_PageIndexChanged(object sender, PageEventArgs e)
		{
			// The page size comes from pageBar1, which the designer sets to 100.
			BindDataGridView(e.NewIndex, pageBar1.PageSize);
		}

		private void ServiceInsureCardForm_Load(object sender, EventArgs e)
		{
			// Columns are defined in the designer and bound by DataPropertyName, so
			// auto-generation is off. An empty typed list is bound so the grid has a source before
			// any query.
			dataGridView1.AutoGenerateColumns = false;
			dataGridView1.DataSource = new List<ServiceInsureCardInfo>();
			// Reads back the hidden-column list that FormClosing writes; the "ServiceInsureCard:"
			// prefix selects this form's entries in the file.
			string strPath = AppDomain.CurrentDomain.BaseDirectory + "Users\\ColumnName.txt";
			if (FileUtil.IsExistFile(strPath))
			{
				IList<string> strContent = FileUtil.ReadText(strPath, "ServiceInsureCard:");
				// The object is created only for what its constructor does to dataGridView1; the
				// variable is not used afterwards.
				ReportColumnSet reportColumnSet = new ReportColumnSet(dataGridView1, strContent);
			}

            // Advanced search and underwriter import are shown only when the logged-in employee's
            // node name equals this exact string. Any other node hides both buttons.
            if (SessionProvider.CurrentSession().LoginEmployee.NodeNames!= "总部总仓")
            {
                btnSearch.Visible = false;
                btnImportUnderwriter.Visible = false;
            }
            else
            {
                btnSearch.Visible = true;
                btnImportUnderwriter.Visible = true;
            }
		}

		private void BindDataGridView(int pageIndex, int pageSize)
		{
            // The service is not called in two cases: a simple query with every field blank and no
            // status ticked, or an advanced query with no saved condition. Either case shows an
            // empty grid.
            if (IsSimpleQuery && !HasQueryCondition())
            {
                dataGridView1.DataSource = new List<ServiceInsureCardInfo>();
                return;
            }
            if (!IsSimpleQuery && QueryFormHelper.GetSearchCondition(_FormKey) == null)
            {
                dataGridView1.DataSource = new List<ServiceInsureCardInfo>();
                return;
            }
            // Ticked status boxes become state strings in box order 0 to 4. For example, ticking
            // boxes 1 and 3 gives ["已激活","已过期"]. The list is only sent in the simple request.
            IList<string> strProgresses=new List<string>();
            if (chkProgress0.Checked)strProgresses.Add("未激活");
            if (chkProgress1.Checked)strProgresses.Add("已激活");
            if (chkProgress2.Checked)strProgresses.Add("已使用");
            if (chkProgress3.Checked)strProgresses.Add("已过期");
            if (chkProgress4.Checked)strProgresses.Add("已撤销");
			DataResponse<ServiceInsureCardInfo> response = null;
			ServiceInsureCardFindRequest dataRequest = null;
			if(IsSimpleQuery)
			{
				// The simple request carries the trimmed panel fields and the status list. It
				// marks itself with IsSimpleQuery so the service filters by these fields.
				dataRequest = new ServiceInsureCardFindRequest();
				dataRequest.Mode = FindMode.NormalMode;
				dataRequest.PageIndex = pageIndex;
				dataRequest.PageSize = pageSize;
				dataRequest.InsureCardNo = txtInsureCardNo.Text.Trim();
                dataRequest.IMEI=txtIMEI.Text.Trim();
                dataRequest.SN = txtSN.Text.Trim();
			    dataRequest.Customer = txtCustomer.Text.Trim();
				dataRequest.MobileNo = txtCustomerMobile.Text.Trim();
                dataRequest.InsureCardStates = strProgresses;
				dataRequest.LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;
				dataRequest.LoginEmployeeID = SessionProvider.CurrentSession().LoginEmployee.ID;
				dataRequest.IsSimpleQuery = true;
			}
			else
			{
				// The advanced request sends the saved conditions and sort order instead of the
				// panel fields. Panel text and check boxes are ignored here.
				dataRequest = new ServiceInsureCardFindRequest();
				dataRequest.Mode = FindMode.NormalMode;
				dataRequest.PageIndex = pageIndex;
				dataRequest.PageSize = pageSize;
				dataRequest.LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;
				dataRequest.LoginEmployeeID = SessionProvider.CurrentSession().LoginEmployee.ID;
				dataRequest.QueryConditions = QueryFormHelper.GetSearchCondition(_FormKey);
				dataRequest.OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey);
			}
           
			// A new proxy is made for each call. Close runs only after success, and every catch
			// uses Abort instead, because a faulted WCF channel cannot be closed normally. On any
			// failure the message is shown and the grid and page bar keep their old state.
			ServiceInsureCardServiceProxy ServiceInsureCardServiceProxy = new ServiceInsureCardServiceProxy();
			try
			{
				ServiceInsureCardServiceProxy.Open();
				response = ServiceInsureCardServiceProxy.FindServiceInsureCard(dataRequest);
				ServiceInsureCardServiceProxy.Close();
			}
			catch (System.ServiceModel.CommunicationException ex)
			{
				ServiceInsureCardServiceProxy.Abort();
				MessageBox.Show(ex.Message);
				return;
			}
			catch (TimeoutException ex)
			{
				ServiceInsureCardServiceProxy.Abort();
				MessageBox.Show(ex.Message);
				return;
			}
			catch (Exception ex)
			{
				ServiceInsureCardServiceProxy.Abort();
				MessageBox.Show(ex.Message);
				return;
			}
			// TotalRows lets the page bar work out the page count, and pageIndex keeps it on the
			// page that was requested.
			dataGridView1.DataSource = response.DataSource;
			pageBar1.UpdatePageState(response.TotalRows, pageIndex);
		}

		private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double-click on the column header row gives RowIndex -1 and is ignored.
			if (e.RowIndex == -1) return;
			// The hidden ID column holds the record key passed to the edit dialog.
			int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["ID"].Value);
			OpenEditForm(id);
		}

		/// <summary>
		/// Opens the edit dialog modally for the given record. The grid reloads on the current page
		/// only when the dialog returns OK.
		/// </summary>
		private void OpenEditForm(int id)
		{
			ServiceInsureCardEditForm frm = new ServiceInsureCardEditForm();
			frm.id = id;
			if (frm.ShowDialog() == DialogResult.OK)
			{
				BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
			}
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			if (dataGridView1.CurrentRow==null)
			{
				MessageBox.Show("请选择要编辑的记录！");
				return;
			}
			int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
			OpenEditForm(id);
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			// Builds the advanced dialog from the grid's columns and passes in the currently
			// hidden ones. On OK the conditions are saved under _FormKey, the dialog's column
			// visibility is applied back to the grid, and the form switches to advanced mode
			// before reloading.
			FrmQuery qryForm = QueryFormHelper.CreateQueryForm(_FormKey, dataGridView1);
			ReportColumnSet reportColumnSet = new ReportColumnSet(dataGridView1);
			qryForm.BillName = _FormKey;
			qryForm.UnVisableColumnsList = reportColumnSet.GetHiddenColumns();
			qryForm.LimitDataTypeQuery = true;
			if (qryForm.ShowDialog() == DialogResult.OK)
			{
				IsSimpleQuery = false;
				QueryFormHelper.SaveSearch(_FormKey, qryForm);
				ReportColumnSet reportColumnSet1 = new ReportColumnSet(dataGridView1, qryForm.UnVisableColumnsList);
				BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
			}
		}
		#region 简单查询

		private void pctUpDown_Click(object sender, EventArgs e)
		{
			// A null Tag means the panel is expanded. Collapsing sets the height to 30 px, which
			// leaves only the top row with the arrow. Expanding sets it to 123 + 20 = 143 px.
			if (pctUpDown.Tag == null)
			{
				pctUpDown.Tag = true;
				pnlQuery.Height = 30;
				pctUpDown.Image = Resources.bullet_arrow_down;
			}
			else
			{
				pctUpDown.Tag = null;
				pnlQuery.Height = 123 + 20;
				pctUpDown.Image = Resources.bullet_arrow_up;
			}
		}

		private void btnReset_Click(object sender, EventArgs e)
		{
			// Clears the panel's inputs without running a query, so the grid keeps its current
			// rows.
			FormsUtil.ClearForm(pnlQuery);
		}

		private void btnQuery_Click(object sender, EventArgs e)
		{
			IsSimpleQuery = true;
			BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
		}

		/// <summary>
		/// A query runs only when Enter is pressed in a box whose trimmed text is not blank. Other
		/// keys, or Enter in an empty box, do nothing.
		/// </summary>
		private void QueryTextConditionChanged(object sender, KeyEventArgs e)
		{
			TextBox txt = sender as TextBox;
			string value = txt.Text.Trim();
			if (e.KeyCode.Equals(Keys.Return))
			{
				if (value != "")
				{
					IsSimpleQuery = true;
					BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
				}
			}
		}

		private void QueryCheckBoxConditionChanged(object sender, EventArgs e)
		{
			// Unticking a box also queries. If that clears the last condition, BindDataGridView
			// shows an empty grid.
			IsSimpleQuery = true;
			BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
		}
		private bool HasQueryCondition()
		{
			// True when any text field is non-blank after trimming or any status box is ticked.
			// The export guard uses the same test.
			return  (txtInsureCardNo.Text.Trim() != "" ||
				txtInsureCardNo.Text.Trim() != "" ||
				txtIMEI.Text.Trim() != "" ||
				txtSN.Text.Trim() != "" ||
				txtCustomer.Text.Trim() != "" ||
				txtCustomerMobile.Text.Trim() != "" ||
                chkProgress0.Checked||
				chkProgress1.Checked ||
				chkProgress2.Checked ||
				chkProgress3.Checked ||
                chkProgress4.Checked) || 
                        (txtSN.Text.Trim()!="")
                ;
		}
		#endregion

		#region 公共方法

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Enter is turned into a Tab so focus moves to the next control. SendWait queues the
			// Tab before the key is passed on to the base handling.
			if (Keys.Return == keyData)
			{
				SendKeys.SendWait("{TAB}");
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Records the clicked column as the sort order under _FormKey, then reloads. The saved
			// order is only sent by the advanced request.
			QueryFormHelper.SaveSort(_FormKey, dataGridView1.Columns[e.ColumnIndex]);
			BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
		}
		#endregion

		private void btnColumnSet_Click(object sender, EventArgs e)
		{
			// Opens the column-visibility dialog for the grid.
			ReportColumnSet reportColumnSet = new ReportColumnSet(dataGridView1);
			reportColumnSet.ShowDialog();
		}

		private void ServiceInsureCardForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The Users folder is created if it is missing. When no column is hidden the method
			// returns and leaves the file untouched. A missing file is created with this form's
			// prefix; otherwise the ReadText overload is called with the hidden list.
			string strPath = AppDomain.CurrentDomain.BaseDirectory + "Users\\ColumnName.txt";
			ReportColumnSet reportColumnSet = new ReportColumnSet(dataGridView1);
			if (!System.IO.Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "Users"))
				System.IO.Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "Users");
			IList<string> strHiddenColumn = reportColumnSet.GetHiddenColumns();
			if (strHiddenColumn.Count <= 0) return;
			if (!System.IO.File.Exists(strPath))
			{
				FileUtil.WriteText(strPath, "ServiceInsureCard:", strHiddenColumn);
			}
			else
			{
				IList<string> strContent = FileUtil.ReadText(strPath, "ServiceInsureCard:", strHiddenColumn);
			}
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// Animates the bar while the server prepares data. Each tick adds 2 and wraps past
			// 100, so 98 → 100 → 0, which keeps the value in the bar's default 0–100 range.
			tickcount += 2;
			if (tickcount > 100) tickcount = 0;
			pbWCFDown.Value = tickcount;
		}

		private int tickcount = 0;
		private void btnExport_Click(object sender, EventArgs e)
		{
            // 简单查询没有查询条件时不准导出
            if (!HasQueryCondition() && IsSimpleQuery)
            {
                return;
            }

		    // This mirrors BindDataGridView but uses ExportMode and sets no PageIndex or PageSize.
		    var queryRequest = new ServiceInsureCardFindRequest();
		    IList<string> strProgresses = new List<string>();
		    if (chkProgress0.Checked) strProgresses.Add("未激活");
		    if (chkProgress1.Checked) strProgresses.Add("已激活");
		    if (chkProgress2.Checked) strProgresses.Add("已使用");
		    if (chkProgress3.Checked) strProgresses.Add("已过期");
		    if (chkProgress4.Checked) strProgresses.Add("已撤销");
		    if (IsSimpleQuery)
		    {
		        queryRequest= new ServiceInsureCardFindRequest
		        {
		            InsureCardNo = txtInsureCardNo.Text.Trim(),
		            IMEI = txtIMEI.Text.Trim(),
		            SN = txtSN.Text.Trim(),
		            Customer = txtCustomer.Text.Trim(),
		            MobileNo = txtCustomerMobile.Text.Trim(),
		            InsureCardStates = strProgresses,
		            Mode = FindMode.ExportMode,
		            LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID,
		            LoginEmployeeID = SessionProvider.CurrentSession().LoginEmployee.ID,
		            IsSimpleQuery = true
		        };
		    }
		    else
		    {
		        queryRequest = new ServiceInsureCardFindRequest
		        {
		            Mode = FindMode.ExportMode,
		            LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID,
		            LoginEmployeeID = SessionProvider.CurrentSession().LoginEmployee.ID,
		            QueryConditions = QueryFormHelper.GetSearchCondition(_FormKey),
		            OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey),
		        };
		    }

		    // Only visible columns are exported, in the order of the Columns collection. Removing
		    // underscores turns Node__Names into NodeNames, its DataPropertyName.
		    IList<string> columnTitles = new List<string>();
		    IList<string> columnNames = new List<string>();
		    foreach (DataGridViewColumn column in dataGridView1.Columns)
		    {
		        if (column.Visible)
		        {
		            columnTitles.Add(column.HeaderText);
		            columnNames.Add(column.Name.Replace("_",""));
		        }
		    }
		    string[] titles = columnTitles.ToArray();
		    string[] names = columnNames.ToArray();
			
		    #region 显示进度面板
		    // Resets the progress panel and starts the timer animation. Export and Search stay
		    // disabled until the callback finishes or reports an error, or until the start call
		    // fails.
		    pnlDown.Visible = true;
		    pbWCFDown.Value = 0;
		    lbWCFDownPos.Text = "0%";
		    lbWCFDown.Text = "0k";
		    lblDownState.Text = "正在查询数据:";
		    timer1.Start();
		    pnlDown.Visible = true;
		    btnExport.Enabled = false;
		    btnSearch.Enabled = false;
		    #endregion

			// The downloaded zip goes to a new GUID-named file in the system temp folder. The
			// service hands this name back in each chunk's FileName.
			string fileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString() + ".zip");
		    try
		    {
		        // The Begin call only starts the export, with no async callback or state. Data and
		        // errors arrive through the duplex callback. If starting fails, the factory is
		        // aborted and the panel and buttons are restored.
		        BigDataReportService.BeginFindServiceInsureCard(fileName,titles, names, queryRequest, null, null);
		    }
            catch (Exception ex)
		    {
		        DuplexChannelFactory.Abort();
		        timer1.Stop();
		        pnlDown.Visible = false;
		        btnExport.Enabled = true;
		        btnSearch.Enabled = true;
		        MessageBox.Show(ex.Message);
		    }
		}

		#region 导出数据

	    /// <summary>
	    /// The factory is built lazily and cached in this field. Its Closing handler resets the
	    /// factory and the channel to null, so the next access builds new ones.
	    /// </summary>
	    private DuplexChannelFactory<IBigDataReportService> duplexChannelFactory = null;
	    private DuplexChannelFactory<IBigDataReportService> DuplexChannelFactory
	    {
	        get
	        {
	            if (duplexChannelFactory == null)
	            {
	                // The endpoint is the configured report base address with
	                // "BigDataReportService" appended directly, with no separator added.
	                var endpointAddress = new System.ServiceModel.EndpointAddress(
	                    ClientConfig.Instance().ReportRemoteAddress + "BigDataReportService");

	                duplexChannelFactory = new DuplexChannelFactory<IBigDataReportService>(
	                    new System.ServiceModel.InstanceContext(new ReportCallBack(
	                        new DownFile(delegate(FileDownData currentDownFile)
	                        {
	                            // A timer that is still running marks the first chunk. That chunk
	                            // stops the animation and relabels the panel for the transfer;
	                            // later chunks skip this step.
	                            if (timer1.Enabled)
	                            {
	                                lblDownState.Text = "正在传输数据包:";
	                                pbWCFDown.Value = 0;
	                                timer1.Enabled = false;
	                                timer1.Stop();
	                            }
	                            // The service signals a failure with a FileName that starts with
	                            // "{error}". Substring(7) removes those seven characters and
	                            // leaves the message.
	                            if (currentDownFile.FileName.StartsWith("{error}"))
	                            {
                                    //WCF传输过程中出错时
	                                lblDownState.Text = "正在查询数据:";
	                                pbWCFDown.Value = 0;
	                                lbWCFDownPos.Text = "0%";
	                                lbWCFDown.Text = "0k";
	                                pnlDown.Visible = false;
	                                btnExport.Enabled = true;
	                                btnSearch.Enabled = true;
	                                // Closing the factory fires its Closing handler, which clears
	                                // the cached fields so the next export connects again.
	                                duplexChannelFactory.Close();
	                                MessageBox.Show(currentDownFile.FileName.Substring(7));
	                            }
	                            else
	                            {
                                    //WCF传输过程中没有出错时
	                                using (var targetFile = new System.IO.FileStream(currentDownFile.FileName,
	                                    System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write,
	                                    System.IO.FileShare.None))
	                                {
	                                    // Each chunk is written at its own offset. OpenOrCreate
	                                    // keeps the bytes already written by earlier chunks.
	                                    targetFile.Position = currentDownFile.CurrentOffset;
	                                    targetFile.Write(currentDownFile.CurrentData, 0, currentDownFile.CurrentLen);
	                                    targetFile.Flush();
	                                    targetFile.Close();
	                                    targetFile.Dispose();
	                                }
	                                //显示进度条
	                                var currentDownLen = currentDownFile.CurrentOffset + currentDownFile.CurrentLen;
	                                // The percentage is bytes received so far over FileLength. For
	                                // example, 300 KB of 1200 KB gives 25. Multiplying before
	                                // dividing keeps integer division from truncating every
	                                // partial value to 0.
	                                int pos = (int) ((currentDownLen*100)/currentDownFile.FileLength);
	                                // If the form is gone, the callback stops here, since Invoke
	                                // on a disposed control would throw.
	                                if (IsDisposed) return;
	                                Invoke(new MethodInvoker(delegate
	                                {
	                                    pbWCFDown.Value = pos;
	                                    lbWCFDownPos.Text = pos + "%";
	                                    lbWCFDown.Text = StringUtil.formatSize(currentDownLen);
	                                    // Completion is detected when the bytes received equal
	                                    // FileLength exactly. The zip is then decompressed to the
	                                    // next free name in the temp folder and deleted, the
	                                    // result is opened with its default program, and the panel
	                                    // is reset.
	                                    if (currentDownLen == currentDownFile.FileLength)
	                                    {
                                            //当数据传输结束时
	                                        string fileName = TALTARIA.Common.File.FileUtil.GetNextFileName(ClientConfig.Instance().TempFolder, "保单");

                                            //解压文件
	                                        Infrastructure.Serialization.CompressByteFormatter comptBF = new Infrastructure.Serialization.CompressByteFormatter();
	                                        comptBF.DeCompression(currentDownFile.FileName, fileName);
	                                        System.IO.File.Delete(currentDownFile.FileName);

	                                        //打开Excel文件
                                            System.Diagnostics.Process.Start(fileName);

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
	                        }))),
	                    "BigDataReportService", endpointAddress);

	                duplexChannelFactory.Closing += (a, b) =>
	                {
	                    // Both fields are cleared together because the channel belongs to the
	                    // factory being closed.
	                    bigDataReportService = null;
	                    duplexChannelFactory = null;
	                };
	            }
	            return duplexChannelFactory;
	        }
	    }
        
	    private IBigDataReportService bigDataReportService = null;
	    private IBigDataReportService BigDataReportService
	    {
	        get
	        {
	            if (bigDataReportService == null)
	            {
	                // One channel is created per factory and reused for later exports until the
	                // factory closes.
	                bigDataReportService = DuplexChannelFactory.CreateChannel();
	            }
	            return bigDataReportService;
	        }
	    }
		#endregion

        #region 导入承保方
        /// <summary>
        /// Each row is mapped to only a card number and an underwriter, both trimmed; other fields
        /// keep their defaults. A DBNull cell becomes an empty string, and an empty table gives an
        /// empty list.
        /// </summary>
        private IList<ServiceInsureCardInfo> GetServiceInsureCardInfoFromDataTable(DataTable dt)
        {
            IList<ServiceInsureCardInfo> serviceInsureCardInfos = new List<ServiceInsureCardInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                var serviceInsureCardInfo = new ServiceInsureCardInfo();
                serviceInsureCardInfo.InsureCardNo = Convert.ToString(dr["InsureCardNo"]).Trim();
                serviceInsureCardInfo.Underwriter = Convert.ToString(dr["Underwriter"]).Trim();
                serviceInsureCardInfos.Add(serviceInsureCardInfo);
            }
            return serviceInsureCardInfos;
        }

        private void btnImportUnderwriter_Click(object sender, EventArgs e)
        {
            var frmExcelImport = new ExcelImportView();
            frmExcelImport.Title = "承保方导入";
            frmExcelImport.ExcelColumnTitles = new [] { "保单号", "承保方"};
            if (frmExcelImport.ShowDialog() == DialogResult.OK)
            {
                // These names must match the column names that
                // GetServiceInsureCardInfoFromDataTable reads from the table.
                var listColumns = new string[]{ "InsureCardNo", "Underwriter"};
                DataTable dt = null;
                try
                {
                    dt = ExcelExecutor.Import(listColumns, frmExcelImport.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                var insureCardList = GetServiceInsureCardInfoFromDataTable(dt);
                // Nothing is sent when the file yields no rows.
                if (insureCardList == null || insureCardList.Count == 0) return;
                var serviceInsureCardServiceProxy = new ServiceInsureCardServiceProxy();
                try
                {
                    serviceInsureCardServiceProxy.Open();
                    // The updates are sent with the current employee's display name. The grid
                    // reloads only after success; on any failure the proxy is aborted and the
                    // message is shown.
                    serviceInsureCardServiceProxy.ImportUnderwriter(insureCardList, SessionProvider.CurrentSession().LoginEmployee.DisplayName);
                    serviceInsureCardServiceProxy.Close();
                }
                catch (System.ServiceModel.CommunicationException ex)
                {
                    serviceInsureCardServiceProxy.Abort();
                    MessageBox.Show(ex.Message);
                    return;
                }
                catch (TimeoutException ex)
                {
                    serviceInsureCardServiceProxy.Abort();
                    MessageBox.Show(ex.Message);
                    return;
                }
                catch (Exception ex)
                {
                    serviceInsureCardServiceProxy.Abort();
                    MessageBox.Show(ex.Message);
                    return;
                }
                BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
            }
        }
        #endregion
    }
}
