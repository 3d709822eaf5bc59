/*
 * Shows the records of devices sent out by APR points in a paged grid, and lets the user filter,
 * export, receive and cancel them through APRSendDataServiceProxy. Every query path goes through
 * BindDataGridView. It builds a request from the quick-query panel, the login session, and the
 * advanced search and sort saved under _FormKey, then fills the grid and pageBar1. Row actions use
 * either the current row's ID or the ticked BeSelected boxes. Each action opens the proxy, calls
 * one method and closes it, or aborts and shows the exception. Hidden-column choices are read from
 * Users\ColumnName.txt on load and saved on closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.IServices.DTO;
using TALTARIA.UI.Pager;
using TALTARIA.Utils;
using TALTARIA.IServices;
using TALTARIA.Dialogs;
using Infrastructure.Querying;
using TALTARIA.Excel;
using System.Data.SqlClient;
using TALTARIA.Common.Config;
using System.Collections;
using TALTARIA.Common.File;
using System.IO;
using TALTARIA.Common.Context;

namespace TALTARIA.Business
{
    public partial class APRSendDataForm : Form
    {
        /// <summary>
        /// 窗体主键
        /// </summary>
        private static readonly string _FormKey = typeof(APRSendDataForm).FullName;//窗体主键

        /// <summary>
        /// The designer sets the grid columns, pageBar1.PageSize of 100 and every event wiring, so
        /// all handlers below depend on this call.
        /// </summary>
        public APRSendDataForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fires when the user moves between pages; reloads with the new index and the bar's
        /// unchanged page size.
        /// </summary>
        private void pageBar1_PageIndexChanged(object sender, PageEventArgs e)
        {
            BindDataGridView(e.NewIndex, pageBar1.PageSize);
        }

        /// <summary>
        /// Sets up per-login visibility and the saved column layout before any data is loaded.
        /// </summary>
        private void APRSendDataForm_Load(object sender, EventArgs e)
        {
            // Logins whose node name is not "总部" cannot see the export button.
            if (TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeNames != "总部")
            {
                btnExport.Visible = false;
            }
            // The file is shared with other grids, so entries are looked up by the "APRSendData:"
            // prefix.
            string filePath = AppDomain.CurrentDomain.BaseDirectory + "Users\\ColumnName.txt";
            if (FileUtil.IsExistFile(filePath))
            {
                IList<string> listContent = FileUtil.ReadText(filePath, "APRSendData:");
                // No saved entry for this grid: the column state keeps its designer defaults.
                if (listContent != null)
                {
                    // Creating ReportColumnSet with the saved list applies it to dataGridView1;
                    // the instance itself is not kept.
                    ReportColumnSet columnSet = new ReportColumnSet(dataGridView1, listContent);
                }
            }
            // Without this, binding APRSendDataInfo would add a column for each property next to
            // the designer's columns. The empty list gives a blank grid until the first query.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = new List<APRSendDataInfo>();
        }


        /// <summary>
        /// Loads one page from the service. With no condition at all it clears the grid instead of
        /// calling the service, so an unfiltered full load never happens here.
        /// </summary>
        private void BindDataGridView(int pageIndex, int pageSize)
        {
            if (!HasQueryCondition())
            {
                dataGridView1.DataSource = new List<APRSendDataInfo>();
            }
            else
            {
                // Each ticked progress box adds its status text, so the service receives any
                // combination. For example, ticking chkProgress1 and chkProgress3 sends ["待寄出",
                // "已接收"], and ticking none sends an empty list.
                IList<string> listProgress = new List<string>();
                if (chkProgress1.Checked)
                    listProgress.Add("待寄出");

                if (chkProgress2.Checked)
                    listProgress.Add("已寄出");

                if (chkProgress3.Checked)
                    listProgress.Add("已接收");

                if (chkProgress4.Checked)
                    listProgress.Add("已发回");
                if (chkProgress5.Checked)
                    listProgress.Add("已取消");
                DataResponse<APRSendDataInfo> response = null;
                // The login node names, node ID and employee ID go with every request alongside
                // the user's filters. The saved advanced search and sort come from QueryFormHelper
                // under _FormKey.
                var request = new APRSendDataFindRequest
                {
                    Mode = FindMode.QueryByPage,
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    SoNo = txtSoNo.Text.Trim(),
                    K9AcceptId = textK9AcceptId.Text.Trim(),
                    SerialNo = textSerialNo.Text.Trim(),
                    PosCode = textPosCode.Text.Trim(),
                    PosName = textPosName.Text.Trim(),
                    LoginNodeNames = TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeNames,
                    Progresses = listProgress,
                    IsTodaySend = chkTodaySend.Checked,
                    IsTodayReturn = chkTodayReturn.Checked,
                    IsTodayReceive = chkTodayReceive.Checked,
                    LoginNodeID = TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeID,
                    LoginEmployeeID = TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.ID,
                    QueryConditions = QueryFormHelper.GetSearchCondition(_FormKey),
                    OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey)
                };

                APRSendDataServiceProxy proxy = new APRSendDataServiceProxy();
                // Any failure aborts the channel, shows the message and returns before binding, so
                // the grid and pager keep their previous page.
                try
                {
                    proxy.Open();
                    response = proxy.FindAPRSendData(request);
                    proxy.Close();
                }
                catch (System.ServiceModel.CommunicationException ex)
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
                // The pager is updated from the service's total row count, with the index that was
                // asked for. For example, 250 rows at PageSize 100 gives three pages.
                dataGridView1.DataSource = response.DataSource.ToList();
                pageBar1.UpdatePageState(response.TotalRows, pageIndex);
            }
        }

        /// <summary>
        /// Re-runs the current query on the page the pager already shows.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
        }

        /// <summary>
        /// Exports every matching row, not just the shown page. It uses the same filters as
        /// BindDataGridView, but in QueryAll mode with no page index or size.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (!HasQueryCondition())
            {
                dataGridView1.DataSource = new List<APRSendDataInfo>();
            }
            IList<string> listProgress = new List<string>();
            if (chkProgress1.Checked)
                listProgress.Add("待寄出");

            if (chkProgress2.Checked)
                listProgress.Add("已寄出");

            if (chkProgress3.Checked)
                listProgress.Add("已接收");

            if (chkProgress4.Checked)
                listProgress.Add("已发回");

            if (chkProgress5.Checked)
                listProgress.Add("已取消");
            // Mode is QueryAll and PageIndex/PageSize are left unset. The other fields are built
            // exactly as in BindDataGridView, so export and grid filter alike.
            var request = new APRSendDataFindRequest
            {
                Mode = FindMode.QueryAll,
                SoNo = txtSoNo.Text.Trim(),
                K9AcceptId = textK9AcceptId.Text.Trim(),
                SerialNo = textSerialNo.Text.Trim(),
                PosCode = textPosCode.Text.Trim(),
                PosName = textPosName.Text.Trim(),
                LoginNodeNames = TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeNames,
                Progresses = listProgress,
                IsTodaySend = chkTodaySend.Checked,
                IsTodayReturn = chkTodayReturn.Checked,
                IsTodayReceive = chkTodayReceive.Checked,
                LoginNodeID = TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeID,
                LoginEmployeeID = TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.ID,
                QueryConditions = QueryFormHelper.GetSearchCondition(_FormKey),
                OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey)
            };

            DataResponse<APRSendDataInfo> response = null;
            APRSendDataServiceProxy proxy = new APRSendDataServiceProxy();
            // The fetch runs on the UI thread. If it fails, the method returns before any Excel
            // work starts.
            try
            {
                proxy.Open();
                response = proxy.FindAPRSendData(request);
                proxy.Close();
            }
            catch (System.ServiceModel.CommunicationException ex)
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

            // Only the file writing is moved off the UI thread; the worker is not awaited and
            // reports nothing back.
            BackgroundWorker _BackgroundWorker = new BackgroundWorker();

            _BackgroundWorker.DoWork += delegate(object sender1, DoWorkEventArgs e1)
            {
                IList<string> listHeadText = new List<string>();
                IList<string> listName = new List<string>();
                // Only visible columns are exported, in grid order. Header text becomes the sheet
                // header, and column Name is passed as the field to read from each
                // APRSendDataInfo.
                foreach (DataGridViewColumn col in dataGridView1.Columns)
                {
                    if (col.Visible)
                    {
                        listHeadText.Add(col.HeaderText);
                        listName.Add(col.Name);
                    }
                }
                String[] headerText = listHeadText.ToArray();
                String[] headerName = listName.ToArray();

                // The file name is built in the configured temp folder from the form's Text.
                String file = TALTARIA.Common.File.FileUtil.CreateExcel2003FileName(ClientConfig.Instance().TempFolder, this.Text);
                String titleName = "APR寄出设备";

                try
                {
                    ExcelExecutor.Export(response.DataSource, typeof(APRSendDataInfo), titleName, headerText, headerName, file, false);
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                }

            };
            _BackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Opens the advanced query dialog with the grid's currently hidden columns.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            FrmQuery frm = QueryFormHelper.CreateQueryForm(_FormKey, this.dataGridView1);
            frm.BillName = _FormKey;
            ReportColumnSet rcs = new ReportColumnSet(this.dataGridView1);
            frm.UnVisableColumnsList = rcs.GetHiddenColumns();
            // Only on OK is the search saved under _FormKey, the hidden-column choice applied back
            // to the grid, and the grid reloaded. Cancel leaves everything unchanged.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                QueryFormHelper.SaveSearch(_FormKey, frm);
                ReportColumnSet rc = new ReportColumnSet(this.dataGridView1, frm.UnVisableColumnsList);

                BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
            }
        }

        /// <summary>
        /// Tag works as a collapsed flag: null means expanded. The first click collapses the panel
        /// to 30 pixels and shows the down arrow; the next click restores the height and the up
        /// arrow.
        /// </summary>
        private void pctUpDown_Click(object sender, EventArgs e)
        {
            if (pctUpDown.Tag == null)
            {
                pctUpDown.Tag = true;
                pnlQuery.Height = 30;
                pctUpDown.Image = Properties.Resources.bullet_arrow_down;
            }
            else
            {
                pctUpDown.Tag = null;
                pnlQuery.Height = 105;
                pctUpDown.Image = Properties.Resources.bullet_arrow_up;
            }
        }

        /// <summary>
        /// Clears the quick-query panel's inputs but does not reload the grid.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            FormsUtil.ClearForm(pnlQuery);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
        }

        /// <summary>
        /// Enter in the order-number box queries only when the box holds text. A blank box does
        /// nothing.
        /// </summary>
        private void QueryTextConditionChanged(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return) && (sender as TextBox).Text.Trim() != "")
                BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
        }

        /// <summary>
        /// Each tick or untick of a progress or same-day box reloads at once.
        /// </summary>
        private void QueryCheckBoxConditionChanged(object sender, EventArgs e)
        {
            BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
        }

        /// <summary>
        /// Any non-blank text box, any ticked box, or a saved advanced search counts as a
        /// condition. Text is trimmed, so a box holding only spaces does not count.
        /// </summary>
        private bool HasQueryCondition()
        {
            return txtSoNo.Text.Trim() != "" ||
                    textK9AcceptId.Text.Trim() != "" ||
                    textSerialNo.Text.Trim() != "" ||
                    textPosCode.Text.Trim() != "" ||
                    textPosName.Text.Trim() != "" ||
               chkTodaySend.Checked ||
               chkTodayReturn.Checked ||
               chkTodayReceive.Checked ||
               chkProgress1.Checked ||
               chkProgress2.Checked ||
               chkProgress3.Checked ||
               chkProgress4.Checked ||
               chkProgress5.Checked ||
               QueryFormHelper.GetSearchCondition(_FormKey) != null;
        }

        /// <summary>
        /// Enter is turned into a Tab press, which moves focus to the next control. The base call
        /// still runs, so Enter keeps its normal processing as well.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keys.Return == keyData)
            {
                SendKeys.SendWait("{TAB}");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Saves the clicked column as the sort order under _FormKey, then reloads so the service
        /// sorts the data.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            QueryFormHelper.SaveSort(_FormKey, dataGridView1.Columns[e.ColumnIndex]);

            BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
        }

        /// <summary>
        /// 设置列显示状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnColumnSet_Click(object sender, EventArgs e)
        {
            ReportColumnSet rc = new ReportColumnSet(this.dataGridView1);
            rc.ShowDialog();
        }

        /// <summary>
        /// Saves the hidden columns for the next load. The Users folder is created first so the
        /// write has a directory.
        /// </summary>
        private void APRSendDataForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            string filePath = AppDomain.CurrentDomain.BaseDirectory + "Users\\ColumnName.txt";
            ReportColumnSet columnSet = new ReportColumnSet(dataGridView1);
            if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "Users"))
                Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "Users");
            IList<string> listContent = columnSet.GetHiddenColumns();
            // When no column is hidden, nothing is written and any existing entry stays.
            if (listContent.Count <= 0)
                return;
            if (!File.Exists(filePath))
            {
                FileUtil.WriteText(filePath, "APRSendData:", listContent);
            }
            else
            {
                FileUtil.ReadText(filePath, "APRSendData:", listContent);
            }
        }

        /// <summary>
        /// Opens the acceptance editor in create mode (id 0) and prefills it from the current row.
        /// </summary>
        private void CreateAppleAccept()
        {
            AppleAcceptEditForm proc = new AppleAcceptEditForm();
            proc.id = 0;
            proc.BeCreateByAprSendData = true;
            proc.str_SoNo = Convert.ToString(dataGridView1.CurrentRow.Cells["SoNo"].Value);
            proc.str_SerialNo = Convert.ToString(dataGridView1.CurrentRow.Cells["SerialNo"].Value);
            proc.str_GSXSnrNo = Convert.ToString(dataGridView1.CurrentRow.Cells["GSXSnrNo"].Value);
            proc.str_ShipAwb = Convert.ToString(dataGridView1.CurrentRow.Cells["ShipAwb"].Value);
            // Leading zeros are stripped from the APR code; for example, "000123" becomes "123".
            proc.str_PosCode = Convert.ToString(dataGridView1.CurrentRow.Cells["PosCode"].Value).TrimStart(new char[] { '0' });
            proc._PIPLCaseID = Convert.ToString(dataGridView1.CurrentRow.Cells["PiplNo"].Value);

            proc.ShowDialog();
        }

        /// <summary>
        /// Receiving needs a current row with a courier waybill. The server then checks the record
        /// before the acceptance editor opens.
        /// </summary>
        private void btnReceiveToAccept_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("请选择要接收的记录！");
                return;
            }
            string shipAwb = Convert.ToString(dataGridView1.CurrentRow.Cells["ShipAwb"].Value);
            string progress = Convert.ToString(dataGridView1.CurrentRow.Cells["RepairProgress"].Value);
            if (string.IsNullOrEmpty(shipAwb))
            {
                MessageBox.Show("进度为待寄出，物流单号为空，无法接收创建受理单！");
                return;
            }
            int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
            APRSendDataServiceProxy proxy = new APRSendDataServiceProxy();
            try
            {
                proxy.Open();
                // A non-empty reply from CheckBeReceiveData is the reason the record cannot be
                // received. It is shown, and the editor is not opened.
                string msg = proxy.CheckBeReceiveData(id);

                if (!string.IsNullOrEmpty(msg))
                {
                    MessageBox.Show(msg);
                    return;
                }
                proxy.Close();
            }
            catch (System.ServiceModel.CommunicationException ex)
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
            // Runs only after the server check passed and the proxy was closed.
            CreateAppleAccept();
        }

        /// <summary>
        /// Only a "总部" login may abandon a device. It works on the single current row, not on the
        /// ticked boxes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeNames != "总部")
            {
                MessageBox.Show("只有总部账号才允许此操作！");
                return;
            }
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("请选择要放弃设备的记录！");
                return;
            }
            int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
            APRSendDataServiceProxy proxy = new APRSendDataServiceProxy();
            try
            {
                proxy.Open();
                // A non-empty result is shown as returned by the service. An empty one means the
                // call completed, and the fixed completion message is shown.
                string result = proxy.SetAbandOndevice(id);
                if (!string.IsNullOrEmpty(result))
                {
                    MessageBox.Show(result);
                }
                else
                {
                    MessageBox.Show("调用USAPI放弃设备操作完成！");
                }
                proxy.Close();
            }
            catch (System.ServiceModel.CommunicationException ex)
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


        }

        /// <summary>
        /// Colours a row red when the courier sign-off time is set, the ASPG number is still empty,
        /// and more than 17 hours have passed since sign-off. For example, signed at 08:00 turns
        /// red after 01:00 the next day. Convert.ToDateTime returns DateTime.MinValue for a null
        /// cell, so rows without a sign-off time are skipped.
        /// </summary>
        private void dataGridView1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            string gsxSnrNo = Convert.ToString(dataGridView1.Rows[e.RowIndex].Cells["ASPGSXNo"].Value);
            DateTime SFReceiveDate = Convert.ToDateTime(dataGridView1.Rows[e.RowIndex].Cells["SFReceiveDate"].Value);
            if (SFReceiveDate != DateTime.MinValue && string.IsNullOrEmpty(gsxSnrNo) && SFReceiveDate.AddHours(17) < DateTime.Now)
            {
                dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
            }

        }

        /// <summary>
        /// Collects the IDs of every row whose BeSelected box is ticked.
        /// </summary>
        private IList<int> getCancelIds()
        {
            // Committing first makes a checkbox still in edit mode count; otherwise the last click
            // might not be in the cell's Value yet.
            this.dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dataGridView1.EndEdit();
            IList<int> ids = new List<int>();
            for (int i = 0; i <= dataGridView1.RowCount - 1; i++)
            {
                // Matches the column's TrueValue string "True"; a null cell means never ticked.
                if (dataGridView1.Rows[i].Cells["BeSelected"].Value != null && dataGridView1.Rows[i].Cells["BeSelected"].Value.ToString() == "True")
                {
                    ids.Add(Convert.ToInt32(dataGridView1.Rows[i].Cells["ID"].Value));
                }

            }
            return ids;
        }

        /// <summary>
        /// Sends all ticked rows to the service in one call. The current row is not used here.
        /// </summary>
        private void btnCancel2_Click(object sender, EventArgs e)
        {
            IList<int> listIds = getCancelIds();
            if (listIds.Count() <= 0)
            {
                MessageBox.Show("请选择要取消处理的记录！");
                return;
            }
            APRSendDataServiceProxy proxy = new APRSendDataServiceProxy();
            try
            {
                proxy.Open();
                proxy.CancelAPRSendData(listIds);
                proxy.Close();
            }
            catch (System.ServiceModel.CommunicationException ex)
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
        }
    }
}
