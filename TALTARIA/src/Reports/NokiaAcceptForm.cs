/*
 * Shows Nokia accept records from NokiaServiceProxy in a read-only paged grid. The user can
 * refresh, delete the selected rows, export a View-mode query to an Excel 2003 file, or import
 * rows from an .xls sheet. Every service call follows the same pattern: create a proxy, Open,
 * call, Close, and on any exception Abort and show the message, so a failed call leaves the form
 * as it was. BindDataGridView is the only path that fills the grid and updates pageBar1; refresh,
 * page change and a successful delete all go through it. Import and export rely on parallel arrays
 * of column titles and property names that pair by position. GetNokiaAcceptInfoFromDataTable turns
 * imported rows into NokiaAcceptInfo items before they are serialized to bytes and sent.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices;
using TALTARIA.Common;
using TALTARIA.Dialogs;
using TALTARIA.Excel;
using TALTARIA.Common.Config;
using TALTARIA.Common.File;
using TALTARIA.Common.Utils;
using TALTARIA.ServiceProxy.Nokia;
using Infrastructure.Serialization;
using System.ServiceModel;

namespace TALTARIA.Reports
{
    public partial class NokiaAcceptForm : Form
    {
        public NokiaAcceptForm()
        {
            InitializeComponent();
        }

        private void NokiaAcceptForm_Load(object sender, EventArgs e)
        {
            // Turned off so the grid shows only the designer-defined columns, each bound through
            // its DataPropertyName; with it on, setting DataSource could add generated columns
            // next to them. The handler fetches nothing, so the grid stays empty until the user
            // refreshes or changes page.
            this.dataGridView1.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Fetches one page of records and shows it. Callers pass either pageBar1's own PageIndex
        /// and PageSize or the new index from a page-change event. The page bar is then updated
        /// from the response's TotalRows, so its state follows the server's total rather than the
        /// number of rows on screen.
        /// </summary>
        private void BindDataGridView(int pageIndex, int pageSize)
        {
            DataResponse<NokiaAcceptInfo> dr = null;
            // The request names the page and size to fetch. Export builds the same request type
            // but uses FindMode.View and leaves the paging fields unset.
            NokiaAcceptFindRequest queryCondition = new NokiaAcceptFindRequest { Mode = FindMode.EqualValue, PageIndex = pageIndex, PageSize = pageSize, IsView = false };

            NokiaServiceProxy proxy = new NokiaServiceProxy();
            try
            {
                // Close is reached only when the call returns normally; a thrown call skips it and
                // lands in a catch that calls Abort instead, because closing a faulted channel
                // would itself throw.
                proxy.Open();
                dr = proxy.FindNokiaAccept(queryCondition);
                proxy.Close();
            }
            catch (CommunicationException ex)
            {
                // The specific exception types must come before the general Exception catch or the
                // code will not compile. All three branches do the same thing, and the return
                // skips the binding below, where dr would still be null, so the grid and page bar
                // keep their previous state.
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

            // Reached only after a successful call. Passing pageIndex here, rather than reading
            // the bar back, keeps the bar in line with the page that was actually fetched and
            // shown.
            this.dataGridView1.DataSource = dr.DataSource;
            this.pageBar1.UpdatePageState(dr.TotalRows, pageIndex);
        }

        /// <summary>
        /// Exports the records returned by a View-mode query to an Excel 2003 file in the client
        /// temp folder. The service query runs on the UI thread, and only the file writing is moved
        /// to a BackgroundWorker.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // No PageIndex or PageSize is set, so the request carries the type's default values
            // for them, unlike BindDataGridView, which asks for a single page.
            NokiaAcceptFindRequest queryCondition = new NokiaAcceptFindRequest { Mode = FindMode.View, IsView = false };

            DataResponse<NokiaAcceptInfo> response = null;

            NokiaServiceProxy proxy = new NokiaServiceProxy();
            try
            {
                proxy.Open();
                response = proxy.FindNokiaAccept(queryCondition);
                proxy.Close();
            }
            catch (CommunicationException ex)
            {
                // Any failure ends the export here, before the worker is created, so no file is
                // started and the user sees only the exception message.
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
             
            // A new worker is created for each click and is not kept. Only DoWork is attached, so
            // a finished export shows no message at all. The lambda captures response, so the
            // exported data is the result fetched above, whatever the grid shows.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (sender1, e1)
                => {
                    // The file name is built from the temp folder and the form's Text, so changing
                    // the form's caption also changes the exported file name.
                    string fileName = FileUtil.CreateExcel2003FileName(ClientConfig.Instance().TempFolder, this.Text);

                    string header = "诺基亚维修导入失败数据";
                    // Titles and property names pair by position: the first title heads the
                    // ORDER_STATUS column and the last heads ErrorInfo. Adding, removing or
                    // reordering an entry in one array needs the same change in the other. ID is
                    // in neither array, so the hidden key column is not exported.
                    string[] columnTitles = new string[] { "单据状态", "品牌", "产品类別", "型号", "IMEI", "IMEI2", "序列号", "物流申請方式", "維修申請方式", "返回类型", "受理单号", "购机日期", "参考单号", "顾客姓名", "顾客类别", "客戶手机号码", "取件地址（省）", "取件地址（市）", "取件地址（区）", "取件地址（详细地址）", "送件地址（省）", "送件地址（市）", "送件地址（区）", "送件地址（详细地址）", "其他电话", "电子邮件", "送修单位", "客戶问题描述", "受理门店", "客服受理人", "客服录单人", "审核人", "客服受理时间", "客服受理备注", "初检状态", "随机附件", "购机地点", "购机价格", "购机发票", "责任归属", "特殊保修代码", "受理人", "受理备注", "门店受理时间", "初检外观现象", "原始软件版本", "顾客限价", "维修方式", "维修工程师", "维修级别", "最终状态", "检测结果", "补充外观现象", "新软件版本", "维修次数", "服务代码", "整机料号", "更换主机板名称", "新SN", "新IMEI", "新IMEI2", "故障检测说明", "维修周期", "维修結果", "维修結果描述", "维修完成时间", "维修备注", "换机新IMEI1", "换机新IMEI2", "换机新SN", "换机原因", "新机检测说明", "联系时间", "联系通知人", "联系事由", "联系結果", "经手人", "取机备注", "客户评价", "取机时间", "返件类型", "发票号码", "失效日期", "失效人", "失效备注", "产品名称", "送修人", "送修人电话", "运营商", "处理周期", "是否短信验证", "转送入库时间", "转送返回入库时间", "转送返回出库时间", "是否API挂单", "是否API服务受限", "天音处理方式", "受理门店名称", "报修类型", "维修单创建时间", "取机状态", "门店受理提交时间", "取机时间", "FAULTCODELIST", "PARTLIST", "REPAIRCODE", "错误描述" };
                    string[] propertyNames = new string[] { "ORDER_STATUS", "BRAND_CODE", "PRODUCT_CATEGORY", "MODEL", "IMEI", "IMEI2", "SN", "LOGISTICS_APPLY_TYPE", "REPAIR_APPLY_TYPE", "RETURN_TYPE", "ORDERNO", "PURCHASE_DATE", "REFERENCE_ORDER_NO", "CLIENT_NAME", "CLIENT_TYPE", "MOBILE_PHONE", "PROVIENCE", "CITY", "AREA", "ADDRESS", "SENT_PROVIENCE", "SENT_CITY", "SENT_AREA", "SENT_ADDRESS", "TEL_PHONE", "EMAIL", "SEND_DEPT", "CUSTOMER_PROBLEM_MEMO", "CENTER_PREFIX", "CC_ACCEPTER", "CC_CREATOR", "AUDITOR", "CC_CREATE_DATE", "CC_ACCEPT_REMARK", "RECEIVE_STATE_CODE", "ATTACHMENT", "PLACE_BUYING", "PRICE_BUYING", "INVOICE_BUYING", "VID", "SPECWARR_REF_ID", "ACCEPTER", "ACCEPT_REMARK", "CENTER_CREATE_DATE", "RECEIVE_APPEARANCE", "FACTORY_SET_VERSION", "CLIENT_LIMIT_PRICE", "REPAIR_TYPE", "REPAIR_ENGINEER", "REPAIR_LEVEL", "REPAIR_STATE_CODE", "RETURN_RESULT", "REPAIR_APPEARANCE", "SOFTWARE_VERSION", "REPAIR_COUNT", "SERVICE_CODE", "PRODUCT_CODE", "NEW_PROD_NAME", "NEW_MSN", "NEW_IMEI", "NEW_IMEI2", "BOARD_FAULT_DESC", "REPAIR_CYCLE", "REPAIR_RESULT", "REPAIR_RESULT_MEMO", "REPAIR_TIME", "REPAIR_REMARK", "NEW_IMEI_C", "NEW_IMEI2_C", "NEW_MSN_C", "SWAP_REASON", "BOARD_FAULT_DESC_C", "CONTACT_TIME", "CONTACT_INFORMER", "CONTACT_MATTER", "CONTACT_RESULT", "TRANSACTOR", "TAKE_MEMO", "USER_VALUATION", "TAKE_TIME", "TAKE_RETURN_TYPE", "TAKE_INVOICE_NO", "INVALID_DATE", "INVALID_CREATOR", "INVALID_REMARK", "PRODUCT_NAME", "SEND_PERSON", "SEND_TELPHONE", "OPERATOR", "PROCESS_CYCLE", "IS_SMS_VERIFIED", "TRANS_IN_TIME", "TRANS_RE_IN_TIME", "TRANS_RE_OUT_TIME", "IS_API_APPLY", "IS_API_SERVICE_LIMITED", "TY_PROCESSING_CODE", "CENTER_NAME", "APPLY_TYPE", "REPAIR_CREATE_DATE", "TAKE_STATE", "CENTER_CONFIRM_DATE", "TY_PROCESS_DATE", "FAULTCODELIST", "PARTLIST", "REPAIRCODE", "ErrorInfo" };
                    try
                    {
                        // The catch inside DoWork turns an export failure into a message. Without
                        // it, BackgroundWorker would only store the exception in its completion
                        // result, and with no completion handler attached, nobody would see it.
                        ExcelExecutor.Export(response.DataSource, typeof(NokiaAcceptInfo), header, columnTitles, propertyNames, fileName, false);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                };

            // Starts DoWork on a thread-pool thread and returns at once, so the form stays usable
            // while the file is written.
            worker.RunWorkerAsync(); 
        }

        private void cmbNode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Re-fetches the current page with the current page size, the same request the refresh
            // button makes.
            this.BindDataGridView(this.pageBar1.PageIndex, this.pageBar1.PageSize);
        }

        private void pageBar1_PageIndexChanged(object sender, UI.Pager.PageEventArgs e)
        {
            // Uses the event's NewIndex rather than pageBar1.PageIndex. BindDataGridView then
            // passes that index back to UpdatePageState once the page has loaded.
            this.BindDataGridView(e.NewIndex, this.pageBar1.PageSize);
        }

        /// <summary>
        /// Turns each imported DataTable row into a NokiaAcceptInfo, keeping row order. An empty
        /// table yields an empty list, never null. The column names read here are the property
        /// names btnImportFactory_Click gives to ExcelExecutor.Import, and a name missing from the
        /// table makes the row indexer throw, which ends the whole conversion.
        /// </summary>
        private IList<NokiaAcceptInfo> GetNokiaAcceptInfoFromDataTable(DataTable dt)
        {
            IList<NokiaAcceptInfo> list = new List<NokiaAcceptInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                NokiaAcceptInfo nAcceptInfo = new NokiaAcceptInfo();
                // Every imported item carries ID 0; no key is taken from the sheet.
                nAcceptInfo.ID = 0;

                // Each field starts as an empty string and is then set to the trimmed cell text.
                // The null test does not catch empty cells, because the indexer returns
                // DBNull.Value for them, not null. Convert.ToString turns DBNull into an empty
                // string, so an empty cell still ends as "". For example, a cell holding "  A1  "
                // is stored as "A1", and a numeric cell 12 becomes "12".
                nAcceptInfo.ORDER_STATUS = ""; if (dr["ORDER_STATUS"] != null) { nAcceptInfo.ORDER_STATUS = Convert.ToString(dr["ORDER_STATUS"]).Trim(); }
                nAcceptInfo.BRAND_CODE = ""; if (dr["BRAND_CODE"] != null) { nAcceptInfo.BRAND_CODE = Convert.ToString(dr["BRAND_CODE"]).Trim(); }
                nAcceptInfo.PRODUCT_CATEGORY = ""; if (dr["PRODUCT_CATEGORY"] != null) { nAcceptInfo.PRODUCT_CATEGORY = Convert.ToString(dr["PRODUCT_CATEGORY"]).Trim(); }
                nAcceptInfo.MODEL = ""; if (dr["MODEL"] != null) { nAcceptInfo.MODEL = Convert.ToString(dr["MODEL"]).Trim(); }
                nAcceptInfo.IMEI = ""; if (dr["IMEI"] != null) { nAcceptInfo.IMEI = Convert.ToString(dr["IMEI"]).Trim(); }
                nAcceptInfo.IMEI2 = ""; if (dr["IMEI2"] != null) { nAcceptInfo.IMEI2 = Convert.ToString(dr["IMEI2"]).Trim(); }
                nAcceptInfo.SN = ""; if (dr["SN"] != null) { nAcceptInfo.SN = Convert.ToString(dr["SN"]).Trim(); }
                nAcceptInfo.LOGISTICS_APPLY_TYPE = ""; if (dr["LOGISTICS_APPLY_TYPE"] != null) { nAcceptInfo.LOGISTICS_APPLY_TYPE = Convert.ToString(dr["LOGISTICS_APPLY_TYPE"]).Trim(); }
                nAcceptInfo.REPAIR_APPLY_TYPE = ""; if (dr["REPAIR_APPLY_TYPE"] != null) { nAcceptInfo.REPAIR_APPLY_TYPE = Convert.ToString(dr["REPAIR_APPLY_TYPE"]).Trim(); }
                nAcceptInfo.RETURN_TYPE = ""; if (dr["RETURN_TYPE"] != null) { nAcceptInfo.RETURN_TYPE = Convert.ToString(dr["RETURN_TYPE"]).Trim(); }
                nAcceptInfo.ORDERNO = ""; if (dr["ORDERNO"] != null) { nAcceptInfo.ORDERNO = Convert.ToString(dr["ORDERNO"]).Trim(); }
                nAcceptInfo.PURCHASE_DATE = ""; if (dr["PURCHASE_DATE"] != null) { nAcceptInfo.PURCHASE_DATE = Convert.ToString(dr["PURCHASE_DATE"]).Trim(); }
                nAcceptInfo.REFERENCE_ORDER_NO = ""; if (dr["REFERENCE_ORDER_NO"] != null) { nAcceptInfo.REFERENCE_ORDER_NO = Convert.ToString(dr["REFERENCE_ORDER_NO"]).Trim(); }
                nAcceptInfo.CLIENT_NAME = ""; if (dr["CLIENT_NAME"] != null) { nAcceptInfo.CLIENT_NAME = Convert.ToString(dr["CLIENT_NAME"]).Trim(); }
                nAcceptInfo.CLIENT_TYPE = ""; if (dr["CLIENT_TYPE"] != null) { nAcceptInfo.CLIENT_TYPE = Convert.ToString(dr["CLIENT_TYPE"]).Trim(); }
                nAcceptInfo.MOBILE_PHONE = ""; if (dr["MOBILE_PHONE"] != null) { nAcceptInfo.MOBILE_PHONE = Convert.ToString(dr["MOBILE_PHONE"]).Trim(); }
                nAcceptInfo.PROVIENCE = ""; if (dr["PROVIENCE"] != null) { nAcceptInfo.PROVIENCE = Convert.ToString(dr["PROVIENCE"]).Trim(); }
                nAcceptInfo.CITY = ""; if (dr["CITY"] != null) { nAcceptInfo.CITY = Convert.ToString(dr["CITY"]).Trim(); }
                nAcceptInfo.AREA = ""; if (dr["AREA"] != null) { nAcceptInfo.AREA = Convert.ToString(dr["AREA"]).Trim(); }
                nAcceptInfo.ADDRESS = ""; if (dr["ADDRESS"] != null) { nAcceptInfo.ADDRESS = Convert.ToString(dr["ADDRESS"]).Trim(); }
                nAcceptInfo.SENT_PROVIENCE = ""; if (dr["SENT_PROVIENCE"] != null) { nAcceptInfo.SENT_PROVIENCE = Convert.ToString(dr["SENT_PROVIENCE"]).Trim(); }
                nAcceptInfo.SENT_CITY = ""; if (dr["SENT_CITY"] != null) { nAcceptInfo.SENT_CITY = Convert.ToString(dr["SENT_CITY"]).Trim(); }
                nAcceptInfo.SENT_AREA = ""; if (dr["SENT_AREA"] != null) { nAcceptInfo.SENT_AREA = Convert.ToString(dr["SENT_AREA"]).Trim(); }
                nAcceptInfo.SENT_ADDRESS = ""; if (dr["SENT_ADDRESS"] != null) { nAcceptInfo.SENT_ADDRESS = Convert.ToString(dr["SENT_ADDRESS"]).Trim(); }
                nAcceptInfo.TEL_PHONE = ""; if (dr["TEL_PHONE"] != null) { nAcceptInfo.TEL_PHONE = Convert.ToString(dr["TEL_PHONE"]).Trim(); }
                nAcceptInfo.EMAIL = ""; if (dr["EMAIL"] != null) { nAcceptInfo.EMAIL = Convert.ToString(dr["EMAIL"]).Trim(); }
                nAcceptInfo.SEND_DEPT = ""; if (dr["SEND_DEPT"] != null) { nAcceptInfo.SEND_DEPT = Convert.ToString(dr["SEND_DEPT"]).Trim(); }
                nAcceptInfo.CUSTOMER_PROBLEM_MEMO = ""; if (dr["CUSTOMER_PROBLEM_MEMO"] != null) { nAcceptInfo.CUSTOMER_PROBLEM_MEMO = Convert.ToString(dr["CUSTOMER_PROBLEM_MEMO"]).Trim(); }
                nAcceptInfo.CENTER_PREFIX = ""; if (dr["CENTER_PREFIX"] != null) { nAcceptInfo.CENTER_PREFIX = Convert.ToString(dr["CENTER_PREFIX"]).Trim(); }
                nAcceptInfo.CC_ACCEPTER = ""; if (dr["CC_ACCEPTER"] != null) { nAcceptInfo.CC_ACCEPTER = Convert.ToString(dr["CC_ACCEPTER"]).Trim(); }
                nAcceptInfo.CC_CREATOR = ""; if (dr["CC_CREATOR"] != null) { nAcceptInfo.CC_CREATOR = Convert.ToString(dr["CC_CREATOR"]).Trim(); }
                nAcceptInfo.AUDITOR = ""; if (dr["AUDITOR"] != null) { nAcceptInfo.AUDITOR = Convert.ToString(dr["AUDITOR"]).Trim(); }
                nAcceptInfo.CC_CREATE_DATE = ""; if (dr["CC_CREATE_DATE"] != null) { nAcceptInfo.CC_CREATE_DATE = Convert.ToString(dr["CC_CREATE_DATE"]).Trim(); }
                nAcceptInfo.CC_ACCEPT_REMARK = ""; if (dr["CC_ACCEPT_REMARK"] != null) { nAcceptInfo.CC_ACCEPT_REMARK = Convert.ToString(dr["CC_ACCEPT_REMARK"]).Trim(); }
                nAcceptInfo.RECEIVE_STATE_CODE = ""; if (dr["RECEIVE_STATE_CODE"] != null) { nAcceptInfo.RECEIVE_STATE_CODE = Convert.ToString(dr["RECEIVE_STATE_CODE"]).Trim(); }
                nAcceptInfo.ATTACHMENT = ""; if (dr["ATTACHMENT"] != null) { nAcceptInfo.ATTACHMENT = Convert.ToString(dr["ATTACHMENT"]).Trim(); }
                nAcceptInfo.PLACE_BUYING = ""; if (dr["PLACE_BUYING"] != null) { nAcceptInfo.PLACE_BUYING = Convert.ToString(dr["PLACE_BUYING"]).Trim(); }
                nAcceptInfo.PRICE_BUYING = ""; if (dr["PRICE_BUYING"] != null) { nAcceptInfo.PRICE_BUYING = Convert.ToString(dr["PRICE_BUYING"]).Trim(); }
                nAcceptInfo.INVOICE_BUYING = ""; if (dr["INVOICE_BUYING"] != null) { nAcceptInfo.INVOICE_BUYING = Convert.ToString(dr["INVOICE_BUYING"]).Trim(); }
                nAcceptInfo.VID = ""; if (dr["VID"] != null) { nAcceptInfo.VID = Convert.ToString(dr["VID"]).Trim(); }
                nAcceptInfo.SPECWARR_REF_ID = ""; if (dr["SPECWARR_REF_ID"] != null) { nAcceptInfo.SPECWARR_REF_ID = Convert.ToString(dr["SPECWARR_REF_ID"]).Trim(); }
                nAcceptInfo.ACCEPTER = ""; if (dr["ACCEPTER"] != null) { nAcceptInfo.ACCEPTER = Convert.ToString(dr["ACCEPTER"]).Trim(); }
                nAcceptInfo.ACCEPT_REMARK = ""; if (dr["ACCEPT_REMARK"] != null) { nAcceptInfo.ACCEPT_REMARK = Convert.ToString(dr["ACCEPT_REMARK"]).Trim(); }
                nAcceptInfo.CENTER_CREATE_DATE = ""; if (dr["CENTER_CREATE_DATE"] != null) { nAcceptInfo.CENTER_CREATE_DATE = Convert.ToString(dr["CENTER_CREATE_DATE"]).Trim(); }
                nAcceptInfo.RECEIVE_APPEARANCE = ""; if (dr["RECEIVE_APPEARANCE"] != null) { nAcceptInfo.RECEIVE_APPEARANCE = Convert.ToString(dr["RECEIVE_APPEARANCE"]).Trim(); }
                nAcceptInfo.FACTORY_SET_VERSION = ""; if (dr["FACTORY_SET_VERSION"] != null) { nAcceptInfo.FACTORY_SET_VERSION = Convert.ToString(dr["FACTORY_SET_VERSION"]).Trim(); }
                nAcceptInfo.CLIENT_LIMIT_PRICE = ""; if (dr["CLIENT_LIMIT_PRICE"] != null) { nAcceptInfo.CLIENT_LIMIT_PRICE = Convert.ToString(dr["CLIENT_LIMIT_PRICE"]).Trim(); }
                nAcceptInfo.REPAIR_TYPE = ""; if (dr["REPAIR_TYPE"] != null) { nAcceptInfo.REPAIR_TYPE = Convert.ToString(dr["REPAIR_TYPE"]).Trim(); }
                nAcceptInfo.REPAIR_ENGINEER = ""; if (dr["REPAIR_ENGINEER"] != null) { nAcceptInfo.REPAIR_ENGINEER = Convert.ToString(dr["REPAIR_ENGINEER"]).Trim(); }
                nAcceptInfo.REPAIR_LEVEL = ""; if (dr["REPAIR_LEVEL"] != null) { nAcceptInfo.REPAIR_LEVEL = Convert.ToString(dr["REPAIR_LEVEL"]).Trim(); }
                nAcceptInfo.REPAIR_STATE_CODE = ""; if (dr["REPAIR_STATE_CODE"] != null) { nAcceptInfo.REPAIR_STATE_CODE = Convert.ToString(dr["REPAIR_STATE_CODE"]).Trim(); }
                nAcceptInfo.RETURN_RESULT = ""; if (dr["RETURN_RESULT"] != null) { nAcceptInfo.RETURN_RESULT = Convert.ToString(dr["RETURN_RESULT"]).Trim(); }
                nAcceptInfo.REPAIR_APPEARANCE = ""; if (dr["REPAIR_APPEARANCE"] != null) { nAcceptInfo.REPAIR_APPEARANCE = Convert.ToString(dr["REPAIR_APPEARANCE"]).Trim(); }
                nAcceptInfo.SOFTWARE_VERSION = ""; if (dr["SOFTWARE_VERSION"] != null) { nAcceptInfo.SOFTWARE_VERSION = Convert.ToString(dr["SOFTWARE_VERSION"]).Trim(); }
                nAcceptInfo.REPAIR_COUNT = ""; if (dr["REPAIR_COUNT"] != null) { nAcceptInfo.REPAIR_COUNT = Convert.ToString(dr["REPAIR_COUNT"]).Trim(); }
                nAcceptInfo.SERVICE_CODE = ""; if (dr["SERVICE_CODE"] != null) { nAcceptInfo.SERVICE_CODE = Convert.ToString(dr["SERVICE_CODE"]).Trim(); }
                nAcceptInfo.PRODUCT_CODE = ""; if (dr["PRODUCT_CODE"] != null) { nAcceptInfo.PRODUCT_CODE = Convert.ToString(dr["PRODUCT_CODE"]).Trim(); }
                nAcceptInfo.NEW_PROD_NAME = ""; if (dr["NEW_PROD_NAME"] != null) { nAcceptInfo.NEW_PROD_NAME = Convert.ToString(dr["NEW_PROD_NAME"]).Trim(); }
                nAcceptInfo.NEW_MSN = ""; if (dr["NEW_MSN"] != null) { nAcceptInfo.NEW_MSN = Convert.ToString(dr["NEW_MSN"]).Trim(); }
                nAcceptInfo.NEW_IMEI = ""; if (dr["NEW_IMEI"] != null) { nAcceptInfo.NEW_IMEI = Convert.ToString(dr["NEW_IMEI"]).Trim(); }
                nAcceptInfo.NEW_IMEI2 = ""; if (dr["NEW_IMEI2"] != null) { nAcceptInfo.NEW_IMEI2 = Convert.ToString(dr["NEW_IMEI2"]).Trim(); }
                nAcceptInfo.BOARD_FAULT_DESC = ""; if (dr["BOARD_FAULT_DESC"] != null) { nAcceptInfo.BOARD_FAULT_DESC = Convert.ToString(dr["BOARD_FAULT_DESC"]).Trim(); }
                nAcceptInfo.REPAIR_CYCLE = ""; if (dr["REPAIR_CYCLE"] != null) { nAcceptInfo.REPAIR_CYCLE = Convert.ToString(dr["REPAIR_CYCLE"]).Trim(); }
                nAcceptInfo.REPAIR_RESULT = ""; if (dr["REPAIR_RESULT"] != null) { nAcceptInfo.REPAIR_RESULT = Convert.ToString(dr["REPAIR_RESULT"]).Trim(); }
                nAcceptInfo.REPAIR_RESULT_MEMO = ""; if (dr["REPAIR_RESULT_MEMO"] != null) { nAcceptInfo.REPAIR_RESULT_MEMO = Convert.ToString(dr["REPAIR_RESULT_MEMO"]).Trim(); }
                nAcceptInfo.REPAIR_TIME = ""; if (dr["REPAIR_TIME"] != null) { nAcceptInfo.REPAIR_TIME = Convert.ToString(dr["REPAIR_TIME"]).Trim(); }
                nAcceptInfo.REPAIR_REMARK = ""; if (dr["REPAIR_REMARK"] != null) { nAcceptInfo.REPAIR_REMARK = Convert.ToString(dr["REPAIR_REMARK"]).Trim(); }
                nAcceptInfo.NEW_IMEI_C = ""; if (dr["NEW_IMEI_C"] != null) { nAcceptInfo.NEW_IMEI_C = Convert.ToString(dr["NEW_IMEI_C"]).Trim(); }
                nAcceptInfo.NEW_IMEI2_C = ""; if (dr["NEW_IMEI2_C"] != null) { nAcceptInfo.NEW_IMEI2_C = Convert.ToString(dr["NEW_IMEI2_C"]).Trim(); }
                nAcceptInfo.NEW_MSN_C = ""; if (dr["NEW_MSN_C"] != null) { nAcceptInfo.NEW_MSN_C = Convert.ToString(dr["NEW_MSN_C"]).Trim(); }
                nAcceptInfo.SWAP_REASON = ""; if (dr["SWAP_REASON"] != null) { nAcceptInfo.SWAP_REASON = Convert.ToString(dr["SWAP_REASON"]).Trim(); }
                nAcceptInfo.BOARD_FAULT_DESC_C = ""; if (dr["BOARD_FAULT_DESC_C"] != null) { nAcceptInfo.BOARD_FAULT_DESC_C = Convert.ToString(dr["BOARD_FAULT_DESC_C"]).Trim(); }
                nAcceptInfo.CONTACT_TIME = ""; if (dr["CONTACT_TIME"] != null) { nAcceptInfo.CONTACT_TIME = Convert.ToString(dr["CONTACT_TIME"]).Trim(); }
                nAcceptInfo.CONTACT_INFORMER = ""; if (dr["CONTACT_INFORMER"] != null) { nAcceptInfo.CONTACT_INFORMER = Convert.ToString(dr["CONTACT_INFORMER"]).Trim(); }
                nAcceptInfo.CONTACT_MATTER = ""; if (dr["CONTACT_MATTER"] != null) { nAcceptInfo.CONTACT_MATTER = Convert.ToString(dr["CONTACT_MATTER"]).Trim(); }
                nAcceptInfo.CONTACT_RESULT = ""; if (dr["CONTACT_RESULT"] != null) { nAcceptInfo.CONTACT_RESULT = Convert.ToString(dr["CONTACT_RESULT"]).Trim(); }
                nAcceptInfo.TRANSACTOR = ""; if (dr["TRANSACTOR"] != null) { nAcceptInfo.TRANSACTOR = Convert.ToString(dr["TRANSACTOR"]).Trim(); }
                nAcceptInfo.TAKE_MEMO = ""; if (dr["TAKE_MEMO"] != null) { nAcceptInfo.TAKE_MEMO = Convert.ToString(dr["TAKE_MEMO"]).Trim(); }
                nAcceptInfo.USER_VALUATION = ""; if (dr["USER_VALUATION"] != null) { nAcceptInfo.USER_VALUATION = Convert.ToString(dr["USER_VALUATION"]).Trim(); }
                nAcceptInfo.TAKE_TIME = ""; if (dr["TAKE_TIME"] != null) { nAcceptInfo.TAKE_TIME = Convert.ToString(dr["TAKE_TIME"]).Trim(); }
                nAcceptInfo.TAKE_RETURN_TYPE = ""; if (dr["TAKE_RETURN_TYPE"] != null) { nAcceptInfo.TAKE_RETURN_TYPE = Convert.ToString(dr["TAKE_RETURN_TYPE"]).Trim(); }
                nAcceptInfo.TAKE_INVOICE_NO = ""; if (dr["TAKE_INVOICE_NO"] != null) { nAcceptInfo.TAKE_INVOICE_NO = Convert.ToString(dr["TAKE_INVOICE_NO"]).Trim(); }
                nAcceptInfo.INVALID_DATE = ""; if (dr["INVALID_DATE"] != null) { nAcceptInfo.INVALID_DATE = Convert.ToString(dr["INVALID_DATE"]).Trim(); }
                nAcceptInfo.INVALID_CREATOR = ""; if (dr["INVALID_CREATOR"] != null) { nAcceptInfo.INVALID_CREATOR = Convert.ToString(dr["INVALID_CREATOR"]).Trim(); }
                nAcceptInfo.INVALID_REMARK = ""; if (dr["INVALID_REMARK"] != null) { nAcceptInfo.INVALID_REMARK = Convert.ToString(dr["INVALID_REMARK"]).Trim(); }
                nAcceptInfo.PRODUCT_NAME = ""; if (dr["PRODUCT_NAME"] != null) { nAcceptInfo.PRODUCT_NAME = Convert.ToString(dr["PRODUCT_NAME"]).Trim(); }
                nAcceptInfo.SEND_PERSON = ""; if (dr["SEND_PERSON"] != null) { nAcceptInfo.SEND_PERSON = Convert.ToString(dr["SEND_PERSON"]).Trim(); }
                nAcceptInfo.SEND_TELPHONE = ""; if (dr["SEND_TELPHONE"] != null) { nAcceptInfo.SEND_TELPHONE = Convert.ToString(dr["SEND_TELPHONE"]).Trim(); }
                nAcceptInfo.OPERATOR = ""; if (dr["OPERATOR"] != null) { nAcceptInfo.OPERATOR = Convert.ToString(dr["OPERATOR"]).Trim(); }
                nAcceptInfo.PROCESS_CYCLE = ""; if (dr["PROCESS_CYCLE"] != null) { nAcceptInfo.PROCESS_CYCLE = Convert.ToString(dr["PROCESS_CYCLE"]).Trim(); }
                nAcceptInfo.IS_SMS_VERIFIED = ""; if (dr["IS_SMS_VERIFIED"] != null) { nAcceptInfo.IS_SMS_VERIFIED = Convert.ToString(dr["IS_SMS_VERIFIED"]).Trim(); }
                nAcceptInfo.TRANS_IN_TIME = ""; if (dr["TRANS_IN_TIME"] != null) { nAcceptInfo.TRANS_IN_TIME = Convert.ToString(dr["TRANS_IN_TIME"]).Trim(); }
                nAcceptInfo.TRANS_RE_IN_TIME = ""; if (dr["TRANS_RE_IN_TIME"] != null) { nAcceptInfo.TRANS_RE_IN_TIME = Convert.ToString(dr["TRANS_RE_IN_TIME"]).Trim(); }
                nAcceptInfo.TRANS_RE_OUT_TIME = ""; if (dr["TRANS_RE_OUT_TIME"] != null) { nAcceptInfo.TRANS_RE_OUT_TIME = Convert.ToString(dr["TRANS_RE_OUT_TIME"]).Trim(); }
                nAcceptInfo.IS_API_APPLY = ""; if (dr["IS_API_APPLY"] != null) { nAcceptInfo.IS_API_APPLY = Convert.ToString(dr["IS_API_APPLY"]).Trim(); }
                nAcceptInfo.IS_API_SERVICE_LIMITED = ""; if (dr["IS_API_SERVICE_LIMITED"] != null) { nAcceptInfo.IS_API_SERVICE_LIMITED = Convert.ToString(dr["IS_API_SERVICE_LIMITED"]).Trim(); }
                nAcceptInfo.TY_PROCESSING_CODE = ""; if (dr["TY_PROCESSING_CODE"] != null) { nAcceptInfo.TY_PROCESSING_CODE = Convert.ToString(dr["TY_PROCESSING_CODE"]).Trim(); }
                nAcceptInfo.CENTER_NAME = ""; if (dr["CENTER_NAME"] != null) { nAcceptInfo.CENTER_NAME = Convert.ToString(dr["CENTER_NAME"]).Trim(); }
                nAcceptInfo.APPLY_TYPE = ""; if (dr["APPLY_TYPE"] != null) { nAcceptInfo.APPLY_TYPE = Convert.ToString(dr["APPLY_TYPE"]).Trim(); }
                nAcceptInfo.REPAIR_CREATE_DATE = ""; if (dr["REPAIR_CREATE_DATE"] != null) { nAcceptInfo.REPAIR_CREATE_DATE = Convert.ToString(dr["REPAIR_CREATE_DATE"]).Trim(); }
                nAcceptInfo.TAKE_STATE = ""; if (dr["TAKE_STATE"] != null) { nAcceptInfo.TAKE_STATE = Convert.ToString(dr["TAKE_STATE"]).Trim(); }
                nAcceptInfo.CENTER_CONFIRM_DATE = ""; if (dr["CENTER_CONFIRM_DATE"] != null) { nAcceptInfo.CENTER_CONFIRM_DATE = Convert.ToString(dr["CENTER_CONFIRM_DATE"]).Trim(); }
                nAcceptInfo.TY_PROCESS_DATE = ""; if (dr["TY_PROCESS_DATE"] != null) { nAcceptInfo.TY_PROCESS_DATE = Convert.ToString(dr["TY_PROCESS_DATE"]).Trim(); }
                
                // These three list and code fields are read the same way as the fields above.
                // ErrorInfo, which export writes, is not set from the sheet.
                nAcceptInfo.FAULTCODELIST = ""; if (dr["FAULTCODELIST"] != null) { nAcceptInfo.FAULTCODELIST = Convert.ToString(dr["FAULTCODELIST"]).Trim(); }
                nAcceptInfo.PARTLIST = ""; if (dr["PARTLIST"] != null) { nAcceptInfo.PARTLIST = Convert.ToString(dr["PARTLIST"]).Trim(); }
                nAcceptInfo.REPAIRCODE = ""; if (dr["REPAIRCODE"] != null) { nAcceptInfo.REPAIRCODE = Convert.ToString(dr["REPAIRCODE"]).Trim(); }
                
                list.Add(nAcceptInfo);
            }
            return list;
        }

        /// <summary>
        /// Lets the user pick an .xls file, reads it into a DataTable, converts the rows and sends
        /// them to the service as one serialized byte array. The grid is not reloaded afterwards,
        /// so the imported rows appear only after a refresh or page change.
        /// </summary>
        private void btnImportFactory_Click(object sender, EventArgs e)
        {
            ExcelImportView frm = new ExcelImportView();
            frm.Title = "导入诺基亚受理单数据";

            // These titles match export's titles without the final error-description column. They
            // pair by position with propertyNames below, so changes must be made to both arrays
            // together.
            frm.ExcelColumnTitles = new string[] {"单据状态", "品牌", "产品类別", "型号", "IMEI", "IMEI2", "序列号", "物流申請方式", "維修申請方式", "返回类型", "受理单号", "购机日期", "参考单号", "顾客姓名", "顾客类别", "客戶手机号码", "取件地址（省）", "取件地址（市）", "取件地址（区）", "取件地址（详细地址）", "送件地址（省）", "送件地址（市）", "送件地址（区）", "送件地址（详细地址）", "其他电话", "电子邮件", "送修单位", "客戶问题描述", "受理门店", "客服受理人", "客服录单人", "审核人", "客服受理时间", "客服受理备注", "初检状态", "随机附件", "购机地点", "购机价格", "购机发票", "责任归属", "特殊保修代码", "受理人", "受理备注", "门店受理时间", "初检外观现象", "原始软件版本", "顾客限价", "维修方式", "维修工程师", "维修级别", "最终状态", "检测结果", "补充外观现象", "新软件版本", "维修次数", "服务代码", "整机料号", "更换主机板名称", "新SN", "新IMEI", "新IMEI2", "故障检测说明", "维修周期", "维修結果", "维修結果描述", "维修完成时间", "维修备注", "换机新IMEI1", "换机新IMEI2", "换机新SN", "换机原因", "新机检测说明", "联系时间", "联系通知人", "联系事由", "联系結果", "经手人", "取机备注", "客户评价", "取机时间", "返件类型", "发票号码", "失效日期", "失效人", "失效备注", "产品名称", "送修人", "送修人电话", "运营商", "处理周期", "是否短信验证", "转送入库时间", "转送返回入库时间", "转送返回出库时间", "是否API挂单", "是否API服务受限", "天音处理方式", "受理门店名称", "报修类型", "维修单创建时间", "取机状态", "门店受理提交时间", "取机时间", "FAULTCODELIST", "PARTLIST", "REPAIRCODE" };

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Takes the text after the last dot and lowercases it: "list.XLS" gives "xls" and
                // passes, while "list.xlsx" gives "xlsx" and is rejected. For a name with no dot,
                // LastIndexOf returns −1, so Substring(0) compares the whole name.
                if (frm.FileName.Substring(frm.FileName.LastIndexOf(".") + 1).ToLower() != "xls")
                {
                    MessageBox.Show("您选择的文件格式不正确，只能导入EXCEL文件哦！");
                    return;
                }

                // Uses the same order as the titles above and as export's propertyNames without
                // ErrorInfo. GetNokiaAcceptInfoFromDataTable reads the table back by these same
                // names, so both lists must stay in step.
                string[] propertyNames = new string[] { "ORDER_STATUS", "BRAND_CODE", "PRODUCT_CATEGORY", "MODEL", "IMEI", "IMEI2", "SN", "LOGISTICS_APPLY_TYPE", "REPAIR_APPLY_TYPE", "RETURN_TYPE", "ORDERNO", "PURCHASE_DATE", "REFERENCE_ORDER_NO", "CLIENT_NAME", "CLIENT_TYPE", "MOBILE_PHONE", "PROVIENCE", "CITY", "AREA", "ADDRESS", "SENT_PROVIENCE", "SENT_CITY", "SENT_AREA", "SENT_ADDRESS", "TEL_PHONE", "EMAIL", "SEND_DEPT", "CUSTOMER_PROBLEM_MEMO", "CENTER_PREFIX", "CC_ACCEPTER", "CC_CREATOR", "AUDITOR", "CC_CREATE_DATE", "CC_ACCEPT_REMARK", "RECEIVE_STATE_CODE", "ATTACHMENT", "PLACE_BUYING", "PRICE_BUYING", "INVOICE_BUYING", "VID", "SPECWARR_REF_ID", "ACCEPTER", "ACCEPT_REMARK", "CENTER_CREATE_DATE", "RECEIVE_APPEARANCE", "FACTORY_SET_VERSION", "CLIENT_LIMIT_PRICE", "REPAIR_TYPE", "REPAIR_ENGINEER", "REPAIR_LEVEL", "REPAIR_STATE_CODE", "RETURN_RESULT", "REPAIR_APPEARANCE", "SOFTWARE_VERSION", "REPAIR_COUNT", "SERVICE_CODE", "PRODUCT_CODE", "NEW_PROD_NAME", "NEW_MSN", "NEW_IMEI", "NEW_IMEI2", "BOARD_FAULT_DESC", "REPAIR_CYCLE", "REPAIR_RESULT", "REPAIR_RESULT_MEMO", "REPAIR_TIME", "REPAIR_REMARK", "NEW_IMEI_C", "NEW_IMEI2_C", "NEW_MSN_C", "SWAP_REASON", "BOARD_FAULT_DESC_C", "CONTACT_TIME", "CONTACT_INFORMER", "CONTACT_MATTER", "CONTACT_RESULT", "TRANSACTOR", "TAKE_MEMO", "USER_VALUATION", "TAKE_TIME", "TAKE_RETURN_TYPE", "TAKE_INVOICE_NO", "INVALID_DATE", "INVALID_CREATOR", "INVALID_REMARK", "PRODUCT_NAME", "SEND_PERSON", "SEND_TELPHONE", "OPERATOR", "PROCESS_CYCLE", "IS_SMS_VERIFIED", "TRANS_IN_TIME", "TRANS_RE_IN_TIME", "TRANS_RE_OUT_TIME", "IS_API_APPLY", "IS_API_SERVICE_LIMITED", "TY_PROCESSING_CODE", "CENTER_NAME", "APPLY_TYPE", "REPAIR_CREATE_DATE", "TAKE_STATE", "CENTER_CONFIRM_DATE", "TY_PROCESS_DATE", "FAULTCODELIST", "PARTLIST", "REPAIRCODE" };
                DataTable dt = null;
                try
                {
                    dt = ExcelExecutor.Import(propertyNames, frm.FileName);
                }
                catch (Exception ex)
                {
                    // A read failure shows the message and stops before anything is converted or
                    // sent.
                    MessageBox.Show(ex.Message);
                    return;
                }

                // Covers both a null result and a table that has columns but no data rows.
                if (dt == null || dt.Rows.Count <= 0)
                {
                    MessageBox.Show("您导入的Excel文件是空的，请重新导入！");
                    return;
                }

                IList<NokiaAcceptInfo> list = GetNokiaAcceptInfoFromDataTable(dt);
                if (list == null || list.Count == 0)
                { return; }
                // The whole list goes into one byte array and one service call, so the size of the
                // request grows with the number of rows in the sheet.
                byte[] data = ByteFormatterFactory.CreateByteFormatter().ToBytes(list);
                NokiaServiceProxy proxy = new NokiaServiceProxy();
                try
                {
                    proxy.Open();
                    proxy.ImportNokiaAcceptByBytes(data);
                    proxy.Close();
                    // Shown only when both the import call and Close return without throwing. Any
                    // failure shows the exception message instead, and no branch retries or
                    // reports how many rows were sent.
                    MessageBox.Show("已成功导入！");
                }
                catch (CommunicationException ex)
                {
                    proxy.Abort(); 
                    MessageBox.Show(ex.Message);
                }
                catch (TimeoutException ex)
                {
                    proxy.Abort(); 
                    MessageBox.Show(ex.Message);
                }
                catch (Exception ex)
                {
                    proxy.Abort(); 
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Reloads the page the bar currently points at and keeps its page size, so a refresh
            // does not jump back to the first page.
            this.BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
        }

        /// <summary>
        /// Deletes the selected records by ID after a confirmation, then reloads the current page.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With full-row selection, SelectedRows holds every highlighted row, so several
            // records can go in one delete call.
            if (this.dataGridView1.SelectedRows == null || this.dataGridView1.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请选择要删除的记录！");
                return;
            }
            // Cancel, or closing the box, returns with nothing changed.
            if (MessageBox.Show("确实要删除该记录吗?", "删除确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
            { return; }
            NokiaServiceProxy proxy = new NokiaServiceProxy();
            IList<int> list = new List<int>();
            for (int i = 0; i < this.dataGridView1.SelectedRows.Count; i++)
            {
                // Cells[0] is the hidden ID column only because it is the first column added in
                // the designer; putting another column first would send that column's values
                // instead. A null cell value converts to 0 through Convert.ToInt32.
                list.Add(Convert.ToInt32(this.dataGridView1.SelectedRows[i].Cells[0].Value));
            }
            
            try
            {
                proxy.Open();
                // All collected IDs go to the service in a single call.
                proxy.DeleteNokiaAccept(list);
                proxy.Close();
            }
            catch (CommunicationException ex)
            {
                // On failure the method returns without reloading, so the grid still shows the
                // rows exactly as before the attempt.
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
            // Reloads only after a successful delete, using the same page index and size, so the
            // removed rows drop out of view.
            this.BindDataGridView(pageBar1.PageIndex, pageBar1.PageSize);
        }
    }
}
