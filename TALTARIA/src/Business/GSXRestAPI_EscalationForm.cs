/*
 * Shows GSX escalation records in a paged grid, fetching each page from a service proxy with the
 * login employee's node and the search and order conditions saved under this form's key. The
 * toolbar opens a query dialog that saves new conditions and rebinds, exports all matching records
 * to an Excel 2003 file on a background worker, opens an edit dialog filled from the current row,
 * opens a create dialog, and asks the server to refresh escalations from GSX. The refresh caches
 * its session on the current session, and beUseOldSesson, declared in the designer part, is set
 * from error messages and passed to the next GetSession call. Every service call follows Open,
 * call, Close, and calls Abort when any exception is caught.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALTARIA.UI;
using TALTARIA.Dialogs;
using System.ComponentModel;
using TALTARIA.IServices;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Common.Context;
using System.Data.OleDb;
using System.Data.SqlClient;
using TALTARIA.Common.Config;
using TALTARIA.Common.Utils;
using TALTARIA.Common.File;
using TALTARIA.IServices.DTO.GSXRestAPI;
using Infrastructure.Querying;

namespace TALTARIA.Business {
    public partial class GSXRestAPI_EscalationForm : Form {

        /// <summary>
        /// Full type name, used as the key under which QueryFormHelper stores search and order
        /// conditions, so paging, querying and export all read the same saved conditions.
        /// </summary>
        private static readonly string _FormKey = typeof(GSXRestAPI_EscalationForm).FullName;
        /// <summary>
        /// Starts null; the constructor appends "&amp;" plus each MAC, so MACs m1 and m2 give
        /// "&amp;m1&amp;m2", and an empty list leaves it null.
        /// </summary>
        string MacAddress;

        /// <summary>
        /// Set to null in the constructor; BindDataGridView and btnExport_Click each declare a
        /// local of the same name that hides this field.
        /// </summary>
        GSXRestAPI_EscalationDetailsPartnerInfo response;
        public GSXRestAPI_EscalationForm() {
            InitializeComponent();
            response = null;
            List<string> macList = NetMacAddresss.GetMacByWMI();
            foreach (string mac in macList) {
                MacAddress += "&" + mac;
            }
        }

        private void GSXRestAPI_EscalationForm_Load(object sender, EventArgs e) {
            // Must be false before DataSource is assigned, so only the designer columns, matched
            // by DataPropertyName, are shown.
            dataGridView1.AutoGenerateColumns = false;
            // The first page uses the pager's current index and its designer PageSize of 100.
            BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize); 
        }

        //绑定表单
        private void BindDataGridView(int pageIndex, int pageSize) {
            // On a failed call the message is shown and the grid keeps its previous rows; on
            // success the rows are replaced and the pager receives the total row count.
            DataResponse<GSXRestAPI_EscalationInfo> response = null;


            // PageBar mode asks the server for one page only, scoped by the login node and
            // employee, and uses the conditions last saved by the query dialog.
            GSXRestAPI_EscalationFindRequest request = new GSXRestAPI_EscalationFindRequest { 
                Mode = FindMode.PageBar,
                PageIndex = pageIndex,
                PageSize = pageSize,
                LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID, 
                LoginEmployeeID = SessionProvider.CurrentSession().LoginEmployee.ID,
                LoginNodeNames=SessionProvider.CurrentSession().LoginEmployee.NodeNames,
                QueryConditions = QueryFormHelper.GetSearchCondition(_FormKey),
                OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey)
            };

            GSXRestAPI_EscalationServiceProxy client = new GSXRestAPI_EscalationServiceProxy();
            try {
                // Open and Close are both inside the try, so a failure at any step reaches a catch
                // that aborts the proxy instead of closing it.
                client.Open();
                response = client.FindGSXRestAPI_Escalation(request);
                client.Close();
            } catch (CommunicationException ex) {
                client.Abort();
                MessageBox.Show(ex.Message);
                return;
            } catch (TimeoutException ex) {
                client.Abort();
                MessageBox.Show(ex.Message);
                return;
            } catch (Exception ex) {
                client.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            dataGridView1.DataSource = response.DataSource;

            // The pager needs TotalRows, not the page's row count, to work out how many pages
            // exist.
            pageBar1.UpdatePageState(response.TotalRows, pageIndex);
        }

        /// <summary>
        /// Row index -1 is the column header row, so header double-clicks do nothing.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex == -1)
                return;
            //打开记录
            GSXRestAPI_EscalationEditForm form = new GSXRestAPI_EscalationEditForm();
            // Only the escalation number is passed here, unlike btnEdit_Click, which also passes
            // the integer ID and a filled DTO.
            string escalationId = Convert.ToString(dataGridView1.Rows[e.RowIndex].Cells["escalationId"].Value);
            form.EscalationId = escalationId;
            form.ShowDialog();
        }

        /// <summary>
        /// Rebuilds a DTO from the current row's cells by column name; the caller must ensure
        /// CurrentRow is not null. A null cell becomes an empty string, false, 0 or
        /// DateTime.MinValue depending on the Convert method used.
        /// </summary>
        private GSXRestAPI_EscalationInfo GetEscalationInfo() {
            var info = new GSXRestAPI_EscalationInfo();

            info.BeNotifyCustomer = Convert.ToBoolean(dataGridView1.CurrentRow.Cells["BeNotifyCustomer"].Value);
            info.BeOverDueNotifyCustomer = Convert.ToBoolean(dataGridView1.CurrentRow.Cells["BeOverDueNotifyCustomer"].Value);
            info.createdDateTime = Convert.ToDateTime(dataGridView1.CurrentRow.Cells["createdDateTime"].Value);
            info.customerContacted = Convert.ToBoolean(dataGridView1.CurrentRow.Cells["customerContacted"].Value);
            info.CustomerReply = Convert.ToString(dataGridView1.CurrentRow.Cells["CustomerReply"].Value);
            info.CustomerReplyTime = Convert.ToDateTime(dataGridView1.CurrentRow.Cells["CustomerReplyTime"].Value);
            info.dispatchID = Convert.ToString(dataGridView1.CurrentRow.Cells["dispatchID"].Value);
            info.dispositionDesc = Convert.ToString(dataGridView1.CurrentRow.Cells["dispositionDesc"].Value);
            info.escalateToAccountId = Convert.ToString(dataGridView1.CurrentRow.Cells["escalateToAccountId"].Value);
            info.escalationId = Convert.ToString(dataGridView1.CurrentRow.Cells["escalationId"].Value);
            info.escalationTypeDesc = Convert.ToString(dataGridView1.CurrentRow.Cells["escalationTypeDesc"].Value);
            // ID is a hidden column, but its cell still holds the bound value, so it can be read
            // here.
            info.ID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
            info.lastModifiedDateTime = Convert.ToDateTime(dataGridView1.CurrentRow.Cells["lastModifiedDateTime"].Value);
            info.NodeCode = Convert.ToString(dataGridView1.CurrentRow.Cells["NodeCode"].Value);
            info.NodeID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["NodeID"].Value);
            info.NodeNames = Convert.ToString(dataGridView1.CurrentRow.Cells["NodeNames"].Value);
            info.NotifyCustomerTime = Convert.ToDateTime(dataGridView1.CurrentRow.Cells["NotifyCustomerTime"].Value);
            info.OverDueNotifyCustomerTime = Convert.ToDateTime(dataGridView1.CurrentRow.Cells["OverDueNotifyCustomerTime"].Value);
            info.PartFee = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["PartFee"].Value);
            info.productName = Convert.ToString(dataGridView1.CurrentRow.Cells["productName"].Value);
            info.repairTypeDesc = Convert.ToString(dataGridView1.CurrentRow.Cells["repairTypeDesc"].Value);
            info.requoteStatusDesc = Convert.ToString(dataGridView1.CurrentRow.Cells["requoteStatusDesc"].Value);
            info.RequoteTotal = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["RequoteTotal"].Value);
            info.ServiceFee = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["ServiceFee"].Value);
            info.serviceLevel = Convert.ToString(dataGridView1.CurrentRow.Cells["serviceLevel"].Value);
            info.serviceNotificationNumber = Convert.ToString(dataGridView1.CurrentRow.Cells["serviceNotificationNumber"].Value);
            info.statusDesc = Convert.ToString(dataGridView1.CurrentRow.Cells["statusDesc"].Value);
            info.unitSerialNumber = Convert.ToString(dataGridView1.CurrentRow.Cells["unitSerialNumber"].Value);

            return info;
        }

        /// <summary>
        /// Handles both the open-update button and the grid's DoubleClick, as wired in the
        /// designer. It passes three things to the edit form: the escalation number, the integer ID
        /// and the whole row as a DTO.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e) {
            //传参数1：(_EscalationInfo)整条记录,参数2:EscalationId,参数3:ID
            GSXRestAPI_EscalationEditForm form = new GSXRestAPI_EscalationEditForm();
            if (dataGridView1.CurrentRow == null) {
                MessageBox.Show("请选择要打开的记录！");
                return;
            } else {
                GSXRestAPI_EscalationInfo pInfo = GetEscalationInfo();
                string  escalationId = Convert.ToString(dataGridView1.CurrentRow.Cells["escalationId"].Value);
                form.EscalationId = escalationId;
                form.id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);//整型数据
                form._EscalationInfo = pInfo;
                form.ShowDialog();
            }

        }
        #region 导出EXCEL
        /// <summary>
        /// Export uses FindMode.All with the same saved conditions but without page or login
        /// fields; the fetch runs on the UI thread and only the file writing runs in the
        /// background.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e) {
            GSXRestAPI_EscalationFindRequest request = new GSXRestAPI_EscalationFindRequest {
                Mode = FindMode.All,
                QueryConditions = QueryFormHelper.GetSearchCondition(_FormKey),
                OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey)
            };

            DataResponse<GSXRestAPI_EscalationInfo> response = null;
            GSXRestAPI_EscalationServiceProxy serviceProxy = new GSXRestAPI_EscalationServiceProxy();
            try {
                serviceProxy.Open();
                response = serviceProxy.FindGSXRestAPI_Escalation(request);
                serviceProxy.Close();
            } catch (CommunicationException ex) {
                serviceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            } catch (TimeoutException ex) {
                serviceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            } catch (Exception ex) {
                serviceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            var exportWorker = new BackgroundWorker();
            exportWorker.DoWork += (sender1, e1) => {
                //Excel2003的最大行数是65536
                string fileName = FileUtil.CreateExcel2003FileName(ClientConfig.Instance().TempFolder, this.Text);
                string displayTitle = "升级记录信息";
                // Parallel to fieldNames below: header i labels field i, with 25 entries in each
                // array, so adding or moving a column means editing both at the same position.
                string[] displayColumns = new string[] {
               "机构名称", "是否微信通知客户", "微信通知客户时间", "是否逾期微信通知客户", "逾期微信通知客户时间", "客户回复结果",  "客户回复时间", "升级标识", "升级类型", "升级状态", "派单号", "创建时间", "是否通知客户",
               "设备序列号", "派单状态描述", "升级账号", "最后修改时间", "设备描述", "维修类型描述", "报价状态", "服务级别", "服务消息号",  "服务费",  "零件费",  "报价总金额" };

                string[] fieldNames = new string[] {
               "NodeNames", "BeNotifyCustomer", "NotifyCustomerTime", "BeOverDueNotifyCustomer", "OverDueNotifyCustomerTime", "CustomerReply", "CustomerReplyTime","escalationId", "escalationTypeDesc", "statusDesc", "dispatchID", "createdDateTime", "customerContacted",
               "unitSerialNumber", "dispositionDesc", "escalateToAccountId", "lastModifiedDateTime", "productName", "repairTypeDesc", "requoteStatusDesc", "serviceLevel", "serviceNotificationNumber", "ServiceFee", "PartFee", "RequoteTotal"};
             
                try {
                    // Caught inside DoWork because no RunWorkerCompleted handler is attached, so
                    // an uncaught error would only land in that event's Error property and never
                    // be seen.
                    TALTARIA.Excel.ExcelExecutor.Export(response.DataSource, typeof(GSXRestAPI_EscalationInfo), displayTitle, displayColumns, fieldNames, fileName, false);
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                }
            };
            exportWorker.RunWorkerAsync();
        }


        #endregion


        #region 查询改为从服务端获取,然后再显示
        private void btnQuery_Click(object sender, EventArgs e) {

            // The query dialog is built from the grid's columns; on OK the conditions are saved
            // under _FormKey before the rebind, so the rebind and later exports use them.
            FrmQuery dlg = QueryFormHelper.CreateQueryForm(_FormKey, dataGridView1); 
			dlg.BillName = _FormKey;
			if(dlg.ShowDialog() == DialogResult.OK) {
				QueryFormHelper.SaveSearch(_FormKey, dlg);
				BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
			}
        }
        #endregion


        /// <summary>
        /// A background worker shows a modal wait dialog while the GSX call runs on the UI thread.
        /// ReportProgress(1) is how every path closes that dialog: the ProgressChanged handler sets
        /// its DialogResult to Cancel.
        /// </summary>
        private void btnUptoDate_Click(object sender, EventArgs e) {
            WaitProcessForm waitProcessForm = new WaitProcessForm();
            BackgroundWorker worker2 = new BackgroundWorker();
            worker2.DoWork += (sender1, e1) => {
                waitProcessForm.SecondValue = 0;
                waitProcessForm.ShowDialog();
            };
            worker2.ProgressChanged += (sender1, e1) => {
                waitProcessForm.DialogResult = DialogResult.Cancel;
                return;
            };
            waitProcessForm.sValue = "正在从GSX平台获取数据，请稍后.......";
            worker2.WorkerReportsProgress = true;
            worker2.WorkerSupportsCancellation = true;
            worker2.RunWorkerAsync();


            GSXRestAPI_QueryServiceProxy apiServiceProxy = new GSXRestAPI_QueryServiceProxy();
            // Open is inside the try, so a failure to open is caught here and the wait dialog
            // already started is closed.
            try {
                apiServiceProxy.Open();
                // Disabled only after Open succeeds; the success path and each catch turn it back
                // on.
                btnUptoDate.Enabled = false;
                // A new session is requested when none is cached, or on every click when the
                // employee has BeMoreGSXAccount set; beUseOldSesson comes from the previous
                // failure, if any.
                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount == true) {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = apiServiceProxy.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }

                // The server performs the escalation update with the cached session; this form
                // does not rebind the grid afterwards.
                apiServiceProxy.EscalationUpdate(SessionProvider.CurrentSession()._GSXRestAPISesson);

                MessageBox.Show(string.Format("苹果GSX平台获取升级数据完成！"));
                worker2.ReportProgress(1);
                worker2.CancelAsync();
                btnUptoDate.Enabled = true;

            } catch (CommunicationException ex) {
                worker2.ReportProgress(1);
                worker2.CancelAsync();
                btnUptoDate.Enabled = true;
                apiServiceProxy.Abort();

                if (ex.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE")) {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;

                    beUseOldSesson = true;
                    MessageBox.Show(string.Format("获取Apple会话出现异常，请重新提交一次"));
                } else if (ex.Message.ToLower().Contains("unauthorized")) {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", ex.Message));

                } else {
                    MessageBox.Show(ex.Message);
                }
            } catch (TimeoutException ex) {
                worker2.ReportProgress(1);
                worker2.CancelAsync();
                btnUptoDate.Enabled = true;
                apiServiceProxy.Abort();
                MessageBox.Show(ex.Message);

            } catch (Exception ex) {
                worker2.ReportProgress(1);
                worker2.CancelAsync();
                btnUptoDate.Enabled = true;
                apiServiceProxy.Abort();

                // Same message handling as the communication catch above, for other exceptions
                // whose text carries the same markers.
                if (ex.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE")) {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;

                    beUseOldSesson = true;
                    MessageBox.Show(string.Format("获取Apple会话出现异常，请重新提交一次"));
                } else if (ex.Message.ToLower().Contains("unauthorized")) {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", ex.Message));

                } else {
                    MessageBox.Show(ex.Message);

                }
            }
        }


        /// <summary>
        /// Opens the create dialog modally; the grid is not rebound when it closes.
        /// </summary>
        private void btnCreateEscalation_Click(object sender, EventArgs e) {
            GSXRestAPI_EscalationCreateForm EscalationCreateForm = new GSXRestAPI_EscalationCreateForm();
            EscalationCreateForm.ShowDialog();
        }


    }
}
