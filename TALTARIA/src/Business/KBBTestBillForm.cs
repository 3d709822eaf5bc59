/*
 * Shows test bills in a paged grid filled from a WCF-style service proxy, and opens dialogs to
 * import a new bill, edit a bill, run an advanced query, set columns or do return shipping. Every
 * grid refresh goes through BindDataGridView, which builds one find request from the quick-query
 * panel, the saved advanced conditions and the login node. The shared BeSimpleQuery flag decides
 * which of those two filter sets the request keeps. Export sends the same request without paging.
 * Hidden grid columns are read from Users\ColumnName.txt when the form loads and written back when
 * it closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BSE.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.Excel;
using TALTARIA.Utils;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.Dialogs;
using System.ServiceModel;
using System.ComponentModel;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Common.Config;
using TALTARIA.Common.Utils;

namespace TALTARIA.Business
{
    /// <summary>
    /// 采购订单
    /// </summary>
    public partial class KBBTestBillForm : Form
    {
        public KBBTestBillForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Full type name, used as the key under which QueryFormHelper stores this form's advanced
        /// search and sort settings.
        /// </summary>
        private static readonly string _FormKey = typeof(KBBTestBillForm).FullName;

        /// <summary>
        /// Height of the query panel, captured when the form loads.
        /// </summary>
        int pnlQueryHeight;
        /// <summary>
        /// True after the quick query button is used and false after the advanced query dialog is
        /// accepted; it starts false, so paging or refreshing before either button has been used
        /// sends the saved advanced conditions.
        /// </summary>
        bool BeSimpleQuery;

        private void pageBar1_PageIndexChanged(object sender, TALTARIA.UI.Pager.PageEventArgs e)
        {
            //翻页时查询
            BindDataGridView(e.NewIndex, pageBar1.PageSize);
        }

        //窗体加载
        private void KBBTestBillForm_Load(object sender, EventArgs e)
        {
            dataGridView1.AutoGenerateColumns = false;
            // An empty list binds the grid before the first query, so no rows show until one runs.
            dataGridView1.DataSource = new List<KBBTestBillInfo>();
            pnlQueryHeight = pnlQuery.Height;

            // Hidden-column settings are stored relative to the application folder, under the
            // "KBBTestBill:" key inside a shared file.
            string path = AppDomain.CurrentDomain.BaseDirectory + "Users\\ColumnName.txt";
            if (TALTARIA.Common.File.FileUtil.IsExistFile(path))
            {
                var HiddenColumnList = TALTARIA.Common.File.FileUtil.ReadText(path, "KBBTestBill:");
                // The ReportColumnSet constructor is called for its effect of hiding the listed
                // columns; the object itself is not kept.
                var set = new ReportColumnSet(this.dataGridView1, HiddenColumnList);
            }
        }

        /// <summary>
        /// 查询绑定
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        private void BindDataGridView(int pageIndex, int pageSize)
        {
            // Stays null if the service call fails, but every catch returns before response is
            // read.
            DataResponse<KBBTestBillInfo> response = null;
            //进度
            IList<string> progress = new List<string>();
            // Progress filters are sent as the checkbox captions; with both boxes ticked the list
            // holds the two captions, and with neither it stays empty.
            if (chkProgress1.Checked)
                progress.Add(chkProgress1.Text);
            if (chkProgress2.Checked)
                progress.Add(chkProgress2.Text);
            //查询结果
            KBBTestBillFindRequest request = new KBBTestBillFindRequest()
            {
                Mode = FindMode.FindByPage,
                PageIndex = pageIndex,
                PageSize = pageSize,

                SerialNo = txtSerialNo.Text.Trim(),
                GNumber = textGNumber.Text.Trim(),
                ReturnShippingNum= textReturnShippingNum.Text.Trim(),

                Progresses = progress,
                IsTodayFill = chkTodayFill.Checked,
                IsTodayApprove = chkTodayApprove.Checked,

                BeAppeal = chkBeAppeal.Checked,
                BeGSXDeduction = chkBeGSXDeduction.Checked,
                BeReturnShipping = chkBeReturnShipping.Checked,

                TestResultOK = chkTestResultOk.Checked,
                TestResultNo = chkTestResultNo.Checked,

                LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID,
                QueryConditions = QueryFormHelper.GetSearchCondition(_FormKey),
                OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey),
            };
            // The two filter sets exclude each other. A quick query drops the saved advanced
            // conditions and sort, and an advanced query blanks the quick-panel fields. The
            // pass/fail checkboxes and LoginNodeID stay in the request in both modes.
            if (BeSimpleQuery)
            {
                request.QueryConditions = null;
                request.OrderConditions = null;
            }
            else
            {
                request.SerialNo = "";
                request.Progresses = null;
                request.IsTodayFill = false;
                request.IsTodayApprove = false;

                request.GNumber = "";
                request.ReturnShippingNum = "";
                request.BeAppeal = false;
                request.BeGSXDeduction = false;
                request.BeReturnShipping = false;
            }

            // A new proxy is opened for each call and closed on success.
            var proxy = new KBBTestBillServiceProxy();
            // The specific catches must come before the general Exception catch, as the language
            // requires. Each one aborts the proxy instead of closing it, shows the message and
            // leaves the grid as it was.
            try
            {
                proxy.Open();
                response = proxy.FindKBBTestBill(request);
                proxy.Close();
            }
            catch (CommunicationException ex)
            {
                //处理连接异常
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                //处理超时异常
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                //处理其他异常
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // The pager is told the total row count, so it can show how many pages of PageSize
            // rows (100 by default in the designer) exist.
            dataGridView1.DataSource = response.DataSource;
            pageBar1.UpdatePageState(response.TotalRows, pageIndex);
        }

        /// <summary>
        /// 双击引用
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header row; a double-click there only sorts the grid and
            // opens nothing.
            if (e.RowIndex == -1)
                return;
            // Cell 0 is the hidden ID column, the first column added to the grid.
            int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            OpenEditForm(id);
        }

        /// <summary>
        /// 打开详细信息
        /// </summary>
        /// <param name="id"></param>
        private void OpenEditForm(int id)
        {
            // The edit form loads the bill by id; a refresh follows only when it closes with OK,
            // and the current page is kept.
            var frm = new KBBTestBillEditForm();
            frm.id = id;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
            }
        }

        /// <summary>
        /// 导入制单
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // A new bill starts from the import dialog. Its result is passed to the edit form with
            // id 0, and nothing opens if the import is cancelled.
            var importFrom = new  FrmKBBTestBillImport();
            if (importFrom.ShowDialog() == DialogResult.OK)
            {
                var frm = new KBBTestBillEditForm();
                frm.id = 0;
                frm.acceptPackInfo = importFrom.acceptPackInfo;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
                }
            }
        }

        //编辑 - 打开
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, such as before the first query.
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("请选择要编辑的记录！");
                return;
            }
            int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells[0].Value);
            OpenEditForm(id);
        }

        //刷新
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
        }

        //导出
        private void btnExport_Click(object sender, EventArgs e)
        {
            //进度
            IList<string> progress = new List<string>();
            // This builds the same request as BindDataGridView, but in FindAll mode, so every
            // matching row is exported rather than one page.
            if (chkProgress1.Checked)
                progress.Add(chkProgress1.Text);
            if (chkProgress2.Checked)
                progress.Add(chkProgress2.Text);
            //查询结果
            KBBTestBillFindRequest findRequest = new KBBTestBillFindRequest()
            {
                Mode = FindMode.FindAll,

                SerialNo = txtSerialNo.Text.Trim(),
                GNumber = textGNumber.Text.Trim(),
                ReturnShippingNum = textReturnShippingNum.Text.Trim(),

                Progresses = progress,
                IsTodayFill = chkTodayFill.Checked,
                IsTodayApprove = chkTodayApprove.Checked,

                BeAppeal = chkBeAppeal.Checked,
                BeGSXDeduction = chkBeGSXDeduction.Checked,
                BeReturnShipping = chkBeReturnShipping.Checked,

                TestResultOK = chkTestResultOk.Checked,
                TestResultNo = chkTestResultNo.Checked,

                LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID,
                QueryConditions = QueryFormHelper.GetSearchCondition(_FormKey),
                OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey),
            };

            // Applies the same filter-set switch as the grid query, so the export matches what the
            // current mode would show.
            if (BeSimpleQuery)
            {
                findRequest.QueryConditions = null;
                findRequest.OrderConditions = null;
            }
            else
            {
                findRequest.SerialNo = "";
                findRequest.Progresses = null;
                findRequest.IsTodayFill = false;
                findRequest.IsTodayApprove = false;

                findRequest.GNumber = "";
                findRequest.ReturnShippingNum = "";
                findRequest.BeAppeal = false;
                findRequest.BeGSXDeduction = false;
                findRequest.BeReturnShipping = false;
            }

            DataResponse<KBBTestBillInfo> response = null;
            var proxy = new KBBTestBillServiceProxy();
            try
            {
                proxy.Open();
                response = proxy.FindKBBTestBill(findRequest);
                proxy.Close();
            }
            catch (CommunicationException ex)
            {
                //处理连接异常
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                //处理超时异常
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                //处理其他异常
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // The export runs on a background thread so the form stays responsive while the file
            // is written.
            var worker = new BackgroundWorker();
            worker.DoWork += (sender1, e1) =>
            {
                string billName = this.Text;
                // The file is created in the configured temp folder and named from the form's
                // title.
                string fileName = TALTARIA.Common.File.FileUtil.CreateExcel2003FileName(ClientConfig.Instance().TempFolder, billName);
                //标题
                string[] titles = {"检测机构", "维修机构","单号", "G单号", "是否申诉", "申诉原因","申诉时间",
                                    "是否退运","退运单号","退运时间","GSX是否扣罚","GSX扣罚金额","GSX结果录入时间","备注",
                                    "制单人", "制单时间", " 检测人","检测时间","检测结果","申诉结果","申诉回复","申诉处理人","申诉处理时间"};
                //注入属性
                string[] properties = {  "NodeNames", "DepotNames", "SerialNo", "GNumber", "BeAppeal", "AppealReason" ,"AppealTime",
                                    "BeReturnShipping","ReturnShippingNum","ReturnShippingTime","BeGSXDeduction","GSXDeductionTotal","FillGSXTime" ,"Remark",                                                
                                    "Filler" ,"FilleTime", "TestOperator","TestTime","TestResult","AppealResult","AppealReply","AppealOperator","AppealReplyTime"};

                // The n-th title heads the column for the n-th property. Both arrays hold 23
                // entries, so a column has to be added or removed in both at the same position.
                try
                {
                    ExcelExecutor.Export(response.DataSource, typeof(KBBTestBillInfo), billName, titles, properties, fileName, false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            };
            worker.RunWorkerAsync();
        }

        //查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The query dialog receives the currently hidden columns and can return a changed
            // list.
            FrmQuery fq = QueryFormHelper.CreateQueryForm(_FormKey, dataGridView1);
            fq.BillName = _FormKey;
            ReportColumnSet set = new ReportColumnSet(this.dataGridView1);
            fq.UnVisableColumnsList = set.GetHiddenColumns();
            
            if (fq.ShowDialog()==DialogResult.OK)
            {
                // Accepting the dialog switches to advanced mode, saves the search under _FormKey,
                // applies the returned hidden columns and then reloads the current page.
                BeSimpleQuery = false;
                QueryFormHelper.SaveSearch(_FormKey, fq);
                ReportColumnSet set1 = new ReportColumnSet(this.dataGridView1,fq.UnVisableColumnsList);
                BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
            }

        }

        //列标题点击更改排序
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The clicked column is saved as the sort for this form. It is sent as
            // OrderConditions, which a quick query clears, so the new sort only takes effect in
            // advanced mode.
            QueryFormHelper.SaveSort(_FormKey, dataGridView1.Columns[e.ColumnIndex]);
            BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
        }

        /// <summary>
        /// The progress and today checkboxes are also wired to this handler, so ticking one of them
        /// runs a quick query at once.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            BeSimpleQuery = true;
            BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
        }

        private void txtSerialNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only triggers a query when the serial number box is not blank.
            if (e.KeyCode.Equals(Keys.Return) && (sender as TextBox).Text.Trim() != "")
                btnQuery_Click(sender, e);
        }

        //清空查询
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears the quick-query controls but does not reload the grid; the next query uses
            // the empty fields.
            FormsUtil.ClearForm(pnlQuery);
        }

        //列设置
        private void btnColumnSet_Click(object sender, EventArgs e)
        {
            var set = new ReportColumnSet(dataGridView1);
            set.ShowDialog();
        }

        //窗体关闭保存列的状态
        private void KBBTestBillForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves hidden columns to the same file and key that the Load handler reads.
            string path = AppDomain.CurrentDomain.BaseDirectory + "Users\\ColumnName.txt";
            var set = new ReportColumnSet(this.dataGridView1);
            if (!System.IO.Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "Users"))
                System.IO.Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "Users");
            var Hiddenlist = set.GetHiddenColumns();
            // When no columns are hidden, nothing is written and any existing file is left
            // unchanged.
            if (!(Hiddenlist.Count > 0))
                return;

            if (!System.IO.File.Exists(path))
            {
                TALTARIA.Common.File.FileUtil.WriteText(path, "KBBTestBill:", Hiddenlist);
            }
            else
            {
                TALTARIA.Common.File.FileUtil.ReadText(path, "KBBTestBill:", Hiddenlist);
            }


        }

        /// <summary>
        /// 退运返厂
        /// </summary>
        private void btnReturnShipping_Click(object sender, EventArgs e)
        {
            // The return-shipping dialog is modal, and the grid is not refreshed when it closes.
            var frm = new FrmKBBReturnShipping();
            frm.ShowDialog();
        }
    }
}
