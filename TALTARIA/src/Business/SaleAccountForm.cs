/*
 * Lists the 代销账目 rows for the logged-in employee's node and lets the user export them or mark
 * IMEIs as returned. The text boxes, the status check boxes and any saved advanced search together
 * form a SaleAccountViewFindRequest. The query buttons, refresh, check-box clicks and page changes
 * all go through BindDataGridView, which fetches one page from SaleAccountServiceProxy. Export
 * sends the same filters, then writes the result to an Excel file on a BackgroundWorker. Retreat
 * change reads product-code/IMEI pairs from Excel, checks each pair with the service, and sends
 * the IMEIs that passed in a single update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TALTARIA.Common.Config;
using TALTARIA.Common.Utils;
using TALTARIA.Common.File;
using TALTARIA.Excel;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Common.Context;
using TALTARIA.Properties;
using TALTARIA.Dialogs;
using TALTARIA.Utils;
using TALTARIA.IServices.DTO;
using Infrastructure.Querying;
using TALTARIA.IServices;

namespace TALTARIA.Business
{
    public partial class SaleAccountForm : Form
    {
        /// <summary>
        /// Key under which QueryFormHelper stores this form's advanced search and sort conditions,
        /// and the BillName given to the query dialog.
        /// </summary>
        private static readonly string _FormKey = typeof(SaleAccountForm).FullName;
        public SaleAccountForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If no filter is set, the grid gets an empty list and no request is sent. On any
        /// exception the proxy is aborted, a message is shown, and the grid and pager keep their
        /// previous state.
        /// </summary>
        private void BindDataGridView(int pageIndex, int pageSize)
        {
            if (!HasQueryCondition())
            {
                dataGridView1.DataSource = new List<SaleAccountViewInfo>();
                return;
            }

            DataResponse<SaleAccountViewInfo> response = null;
            // Each status filter is sent as the check box's own caption when it is checked and as
            // "" otherwise, so changing a caption in the designer changes the value sent.
            SaleAccountViewFindRequest request = new SaleAccountViewFindRequest
            {
                Mode = FindMode.QueryCondition,
                PageIndex = pageIndex,
                PageSize = pageSize,
                LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID,

                OutSerialNo = txtOutSerialNo.Text.Trim(),
                ReceiverName = txtReceiverName.Text.Trim(),
                Pname = txtProductName.Text.Trim(),
                Code = txtProductCode.Text.Trim(),
                IMEI = txtIMEI.Text.Trim(),
                Finish = chkFinish.Checked ? chkFinish.Text : "",
                Settlementing = chkSettlementing.Checked ? chkSettlementing.Text : "",
                NoFinish = chkComplete.Checked ? chkComplete.Text : "",
                Retreat = chkRetreat.Checked ? chkRetreat.Text : "",
                QueryConditions = QueryFormHelper.GetSearchCondition(_FormKey),
                OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey),
            };

            // A new proxy is opened for each call. Close is reached only when FindSaleAccount
            // succeeds; every catch calls Abort instead.
            var proxy = new SaleAccountServiceProxy();
            try
            {
                proxy.Open();
                response = proxy.FindSaleAccount(request);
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
            catch (System.Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // response is non-null here because every failure path above returns. The pager is
            // given the total row count so it can work out how many pages there are.
            dataGridView1.DataSource = response.DataSource;
            pageBar1.UpdatePageState(response.TotalRows, pageIndex);

        }

        private void SaleAccountForm_Load(object sender, EventArgs e)
        {
            // Turning off column generation keeps only the designer's columns, which bind by
            // DataPropertyName; other SaleAccountViewInfo properties are not shown.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = new List<SaleAccountViewInfo>();
        }

        /// <summary>
        /// Shared Click handler of the four status check boxes; it re-queries at the current page.
        /// Unchecking the last remaining filter leads to an empty grid through HasQueryCondition.
        /// </summary>
        private void QueryCheckBoxConditionChanged(object sender, EventArgs e)
        {
            BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only clears the inputs; the grid keeps its rows until the next query.
            FormsUtil.ClearForm(pnlQuery);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
        }

        /// <summary>
        /// Text is trimmed first, so a box holding only spaces counts as empty. A saved advanced
        /// search also counts as a condition.
        /// </summary>
        private bool HasQueryCondition()
        {
            return txtOutSerialNo.Text.Trim() != ""
                || txtReceiverName.Text.Trim() != ""
                || txtProductName.Text.Trim() != ""
                || txtProductCode.Text.Trim() != ""
                || txtIMEI.Text.Trim() != ""
                || chkComplete.Checked
                || chkSettlementing.Checked
                || chkFinish.Checked
                || chkRetreat.Checked
                || QueryFormHelper.GetSearchCondition(_FormKey) != null;
        }

        /// <summary>
        /// Returns silently when no filter is set. Unlike BindDataGridView, the request sets no
        /// page index or size and uses FindMode.Paing.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (!HasQueryCondition())
            {
                return;
            }

            DataResponse<SaleAccountViewInfo> response = null;
            SaleAccountViewFindRequest request = new SaleAccountViewFindRequest
            {
                Mode = FindMode.Paing,
                LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID,

                OutSerialNo = txtOutSerialNo.Text.Trim(),
                ReceiverName = txtReceiverName.Text.Trim(),
                Pname = txtProductName.Text.Trim(),
                Code = txtProductCode.Text.Trim(),
                IMEI = txtIMEI.Text.Trim(),
                Finish = chkFinish.Checked ? chkFinish.Text : "",
                Settlementing = chkSettlementing.Checked ? chkSettlementing.Text : "",
                NoFinish = chkComplete.Checked ? chkComplete.Text : "",
                Retreat = chkRetreat.Checked ? chkRetreat.Text : "",

                QueryConditions = QueryFormHelper.GetSearchCondition(_FormKey),
                OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey),
            };

            var proxy = new SaleAccountServiceProxy();
            try
            {
                proxy.Open();
                response = proxy.FindSaleAccount(request);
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

            // The service call above runs on the UI thread; only the Excel writing is moved to the
            // worker.
            var worker = new BackgroundWorker();
            worker.DoWork += (sender1, e1) =>
            {
                string sheetName = this.Text;
                string fileName = FileUtil.CreateExcel2003FileName(ClientConfig.Instance().TempFolder, sheetName);
                // titles and properties are matched by index (16 each), so titles[i] is the header
                // for properties[i]. Their order differs from the grid's column order, and ID is
                // left out.
                string[] titles = new[] { "出库机构", "收货机构", "出库仓库", "出库单号", "出库审核时间", "账目状态", "产品品牌", "产品名称", "产品代码", "产品型号", "产品类别", "产品子类别", "IMEI", "MSN", "数量", "单价" };
                string[] properties = new[] { "NodeName", "ReceiverName", "DepotName", "OutSerialNo", "OutApproveTime", "Progress", "Brand", "Pname", "Code", "Family", "Type", "Subtype", "IMEI", "MSN", "Quantity", "Price" };

                try
                {
                    ExcelExecutor.Export(response.DataSource, typeof(SaleAccountViewInfo), sheetName, titles, properties, fileName, false);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            };
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Opens the column dialog on the live grid, so its changes apply to dataGridView1.
        /// </summary>
        private void btnColumnSet_Click(object sender, EventArgs e)
        {
            ReportColumnSet frmColSet = new ReportColumnSet(dataGridView1);
            frmColSet.ShowDialog();
        }

        /// <summary>
        /// The designer hides this button, so the handler runs only if the button is made visible.
        /// </summary>
        private void btnCollectQuery_Click(object sender, EventArgs e)
        {
            SaleAccountCollectQuery frm = new SaleAccountCollectQuery();
            frm.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
        }

        /// <summary>
        /// The dialog is given the currently hidden columns. On OK the search is saved under
        /// _FormKey before rebinding, because BindDataGridView and HasQueryCondition read it back
        /// from there.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            var frm = QueryFormHelper.CreateQueryForm(_FormKey, dataGridView1);
            frm.BillName = _FormKey;
            var colSet = new ReportColumnSet(dataGridView1);
            frm.UnVisableColumnsList = colSet.GetHiddenColumns();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                QueryFormHelper.SaveSearch(_FormKey, frm);

                var frmColSet = new ReportColumnSet(dataGridView1, frm.UnVisableColumnsList);

                BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
            }
        }

        private void btnRetreatChange_Click(object sender, EventArgs e)
        {
            // The two dialog titles pair by index with the DataTable column names used below: 产品代码
            // with ProductCode and IMEI with IMEI.
            ExcelImportView frm = new ExcelImportView();
            frm.Title = "退机变更";
            frm.ExcelColumnTitles = new[] { "产品代码", "IMEI" };
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string[] properties = new[] {"ProductCode","IMEI"};

                System.Data.DataTable dt = null;
                try
                {
                    dt= ExcelExecutor.Import(properties, frm.FileName);
                }
                catch(System.Exception ex)
                {
                    MessageBox.Show(ex.Message);return;
                }

                // Each row is checked with its own service call. Rows that fail go into
                // ErrorIMEIs, and rows that pass go into updateIMEI, which is sent once after the
                // loop even when it is empty. Example: A passes and B and C fail, so updateIMEI is
                // [A] and ErrorIMEIs is "B,C,", which becomes "B,C".
                IList<string> updateIMEI = new List<string>();
                SaleAccountServiceProxy proxy = new SaleAccountServiceProxy();
                bool valid = false;
                int nodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;
                string ErrorIMEIs = string.Empty;
                try
                {
                    proxy.Open();
                    // If a call throws partway through the loop, UpdateByIMEI is not reached here
                    // and the catch handlers report the error.
                    foreach (DataRow row in dt.Rows)
                    {
                        valid = proxy.ValidateByIMEI(nodeID, row["ProductCode"].ToString(), row["IMEI"].ToString());
                        if (!valid)
                        {
                            ErrorIMEIs += row["IMEI"].ToString() + ",";
                            continue;
                        }
                       
                        updateIMEI.Add(row["IMEI"].ToString());
                    }
                    proxy.UpdateByIMEI(nodeID, updateIMEI);
                    if (!string.IsNullOrEmpty(ErrorIMEIs))
                    {
                        // Drops the trailing comma that the loop adds after every failed IMEI.
                        ErrorIMEIs = ErrorIMEIs.Substring(0, ErrorIMEIs.Length - 1);
                        MessageBox.Show("以下这些IMEI因当前IMEI库中不存在或账目状态不是出货待结算导致不能更新为已退机状态！\n\r" + ErrorIMEIs);
                    }
                    else
                    {
                        MessageBox.Show("退机变更已完成。");
                    }
                    proxy.Close();
                }
                catch (System.ServiceModel.CommunicationException ex)
                {
                    proxy.Abort();
                    MessageBox.Show(ex.Message);
                }
                catch (TimeoutException ex)
                {
                    proxy.Abort();
                    MessageBox.Show(ex.Message);
                }
                catch (System.Exception ex)
                {
                    proxy.Abort();
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Uses the new index from the event args, because the grid must load the page the pager is
        /// moving to.
        /// </summary>
        private void pageBar1_PageIndexChanged(object sender, TALTARIA.UI.Pager.PageEventArgs e)
        {
            BindDataGridView(e.NewIndex, pageBar1.PageSize);
        }
    }
}
