/*
 * Fetches requote escalation summaries from the GSX query service, shows them in a grid, opens an
 * edit dialog for a chosen escalation, and exports the loaded list to an Excel 2003 file. The
 * constructor builds a MAC address string. BindDataGridView uses that string to get a service
 * session when the shared session has none, then stores the returned pack in response. Both the
 * grid and the export read from response. The search button repeats the same fetch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.Common.Config;
using TALTARIA.Common.Utils;
using TALTARIA.Common.File;
using BSE.Windows.Forms;
using StructureMap;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.IServices.DTO.AppleGSX;

namespace TALTARIA.Business 
{
    public partial class RequoteEscalationForm : Form
    {
        /// <summary>
        /// AppleAsp - MAC Address
        /// </summary>
        private string MacAddress;
        /// <summary>
        /// Holds the summary pack from the last successful fetch and stays null until then. A
        /// failed fetch leaves the previous value in place, so the grid and the export keep showing
        /// older data.
        /// </summary>
        private RequoteEscalationSummaryPack response;
        private static readonly string _FormKey = typeof(RequoteEscalationForm).FullName;

        public RequoteEscalationForm()
        {
            InitializeComponent();
            this.response = null;
            // MacAddress starts null, and concatenating null with "&" yields "&". For MACs A and B
            // the result is "&A&B"; if no MACs are found it stays null.
            List<string> MacList = NetMacAddresss.GetMacByWMI();
            foreach (var Mac in MacList)
            {
                this.MacAddress = this.MacAddress + "&" + Mac;
            }
        }

        private void RequoteEscalationForm_Load(object sender, EventArgs e)
        {
            // Binding relies on the DataPropertyName of each designer column; without this line
            // the grid would add a column for every property of the bound items.
            this.dataGridView1.AutoGenerateColumns = false;
            this.BindDataGridView();
        }

        private void BindDataGridView()
        {
            AppleAspGSXQueryServiceProxy svPro = new AppleAspGSXQueryServiceProxy();
            try
            {
                svPro.Open();

                // The session lives on the shared current session, so it is reused by later
                // fetches and is requested again only after it has been cleared.
                if (SessionProvider.CurrentSession()._AppleAspSesson == null)
                {
                    SessionProvider.CurrentSession()._AppleAspSesson = svPro.GetSession(this.MacAddress, SessionProvider.CurrentSession().LoginEmployee.ID);
                }

                this.response = svPro.RequoteEscalationSummaryLookup(SessionProvider.CurrentSession()._AppleAspSesson, SessionProvider.CurrentSession().LoginEmployee.ID);

                // Close runs only on the success path; every catch calls Abort instead, because a
                // faulted service channel cannot be closed gracefully.
                svPro.Close();
            }
            catch (System.ServiceModel.CommunicationException cex)
            {
                // Clearing the stored session only for this message makes the next fetch call
                // GetSession again; other communication errors keep the current session.
                if (cex.Message.Contains("授权会话已经失效"))
                {
                    SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                svPro.Abort();
                MessageBox.Show(cex.Message);
                return;
            }
            catch (System.TimeoutException tex)
            {
                svPro.Abort();
                MessageBox.Show(tex.Message);
                return;
            }
            catch (System.Exception ex)
            {
                if (ex.Message.Contains("授权会话已经失效"))
                {
                    SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                svPro.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // This is reached only when the try block completes, since every catch returns first,
            // so a failed fetch never rebinds the grid.
            if (this.response != null)
            {
                this.dataGridView1.DataSource = this.response.RequoteEscalationSummaryInfoList;
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header row was double-clicked.
            if (e.RowIndex == -1)
                return;

            RequoteEscalationEditForm frm = new RequoteEscalationEditForm();
            // The id is read through the column Name "escalationId", so renaming that designer
            // column breaks this lookup.
            string SAPEscalationId = Convert.ToString(this.dataGridView1.Rows[e.RowIndex].Cells["escalationId"].Value);

            frm.EscalationId = SAPEscalationId;
            // The dialog is modal, and the grid is not refreshed when it closes; the list is
            // reloaded only through the search button.
            frm.ShowDialog();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            RequoteEscalationEditForm frm = new RequoteEscalationEditForm();

            // CurrentRow is null when the grid is empty, for example after a failed first fetch.
            if (this.dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("请选择要打开的记录！");
                return;
            }

            string SAPEscalationId = Convert.ToString(this.dataGridView1.CurrentRow.Cells["escalationId"].Value);
            frm.EscalationId = SAPEscalationId;
            frm.ShowDialog();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            BackgroundWorker worker = new BackgroundWorker();

            // The export runs on a worker thread and reads response at that moment. If nothing has
            // been loaded, it creates no export.
            worker.DoWork += (sender1, e1) =>
            {
                // The file name is built from the configured temp folder and the form's Text.
                string fileFullName = FileUtil.CreateExcel2003FileName(TALTARIA.Common.Config.ClientConfig.Instance().TempFolder, this.Text);

                string reportName = "重新报价升级-" + DateTime.Now.ToString("yyyy-MM-dd");
                string[] tableHeader = new string[] {"升级标识",
                                                     "升级类型",
                                                     "派单ID",
                                                     "设备序列号",
                                                     "升级状态",
                                                     "升级处理",
                                                     "升级到",
                                                     "升级创建人",
                                                     "升级创建时间",
                                                     "最后查看人",
                                                     "最后查看时间",
                                                     "最后修改人",
                                                     "最后修改时间",
                                                     "已锁定",
                                                     "升级时间段" };
                string[] tableColumn = new string[] {"escalationId",
                                                     "escalationType",
                                                     "dispatchID",
                                                     "unitSerialNumber",
                                                     "escalationStatus",
                                                     "disposition",
                                                     "escalatedTo",
                                                     "createdBy",
                                                     "createTimestamp",
                                                     "lastViewedBy",
                                                     "lastViewedTimestamp",
                                                     "lastModifiedBy",
                                                     "lastModifiedTimestamp",
                                                     "lockedIndicator",
                                                     "escalationAge" };

                try
                {
                    if (this.response != null)
                    {
                        // tableHeader and tableColumn are paired by index, so header i labels
                        // property i; both arrays must stay in the same order and length as each
                        // other.
                        TALTARIA.Excel.ExcelExecutor.Export(this.response.RequoteEscalationSummaryInfoList, typeof(RequoteEscalationSummaryInfo), reportName, tableHeader, tableColumn, fileFullName, false);
                    }
                }
                catch (System.Exception exP)
                {
                    MessageBox.Show(exP.Message);
                }
            };

            worker.RunWorkerAsync();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The search reruns the full fetch and keeps any existing session.
            this.BindDataGridView();
        }
    }
}
