/*
 * Builds a WinForms dialog that collects escalation details and up to five attachment paths,
 * uploads the files and creates an escalation through the GSX REST service proxies. Uploading and
 * creating are separate button actions. The upload stores the returned attachment records in
 * _BaseAttachments, and a later create reads their ids into the request, so files must be uploaded
 * first to be attached. Both actions share the session cached on SessionProvider.CurrentSession()
 * and the beUseOldSesson flag, and their error handlers reset both so the next click fetches a new
 * session. Each action shows a wait dialog on a BackgroundWorker while the service call runs on
 * the UI thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Properties;
using TALTARIA.ServiceProxy;
using TALTARIA.Utils;
using TALTARIA.IServices.DTO.GSXRestAPI;
using System.ComponentModel;
using TALTARIA.Common.Utils;

namespace TALTARIA.Business
{
    public class GSXRestAPI_EscalationCreateForm : Form
    {
        /// <summary>
        /// Issue-type choices bound to cbIssueType; each entry pairs the text shown to the user
        /// with the code sent as issueType.
        /// </summary>
        IList<ComboBoxData> ComboBoxDataList;
        /// <summary>
        /// Built in the constructor by prefixing each address from NetMacAddresss.GetMacByWMI with
        /// '&amp;'. It starts null and appending to null yields just the text, so addresses A and B
        /// give "&amp;A&amp;B".
        /// </summary>
        string MacAddress;
        /// <summary>
        /// Attachment records returned by the last successful upload. It is null until then, and
        /// each new upload replaces it rather than adding to it.
        /// </summary>
        IList<GSXRestAPI_BaseAttachment> _BaseAttachments;
        /// <summary>
        /// Passed to GetSession on the next session fetch. It is set true after an
        /// AUTH_TOKEN_STILL_ACTIVE error and false after an unauthorized one.
        /// </summary>
        bool beUseOldSesson = false;
        #region 控件定义
        private TextBox txtPartNumber;
        private Label lblNewField;
        private TextBox txtRepairConfirmNum;
        private Label label1;
        private ComboBox cbIssueType;
        private Label label49;
        private TextBox notes;
        private Label label18;
        private Button button0;
        private TextBox textBox_fileData1;
        private Label label16;
        private Button button1;
        private TextBox textBox_fileData2;
        private Label label2;
        private Button button2;
        private TextBox textBox_fileData3;
        private Label label3;
        private Button button3;
        private TextBox textBox_fileData4;
        private Label label4;
        private Button button4;
        private TextBox textBox_fileData5;
        private Label label5;
        private Button btnCreateGeneralEscalation;
        private Label label6;
        private ComboBox escalationTypeCode;
        private Label label7;
        private TextBox invoiceNo;
        private Label label8;
        private Button btnUploadFiles;
        private ComboBox moduleType;
        private Label label37;
        private ComboBox escalateToAccountType;
        /// <summary>
        /// Stays null in this class because InitializeComponent adds nothing to it; Dispose checks
        /// for null before disposing it.
        /// </summary>
        private IContainer components = null;
        #endregion

        public GSXRestAPI_EscalationCreateForm()
        {
            // The controls must exist before the data source is bound below.
            InitializeComponent();

            ComboBoxDataList = new List<ComboBoxData>();

            // Each comma-separated entry is "label|code". The last code carries a trailing space,
            // which GetCreateEscalation removes with Trim when it reads SelectedValue.
            var items = "账户管理问题|AMQ,零件返还问题|PRI,建单问题或订单状态问题|PPOR,维修问题或维修更新问题|PUR,Service Excellence|SEPI,一般反馈|FS,系统问题|WS,安全升级|SESC,技术|DTA,账单或发票问题|BIQ,寄售|CGMT,申请停用“查找我的iPhone”|FMI,VMI/微视检查覆盖范围|VMIC,保修政策或协议|WRPA ".Split(',');
            // Splits each entry at '|', taking index 0 as the display text and index 1 as the
            // code; an entry without '|' would throw IndexOutOfRangeException at index 1.
            for (var i = 0; i < items.Length; i++)
            {
                var comboboxData = new ComboBoxData();
                var item = items.GetValue(i).ToString();
                comboboxData.displayMember = item.Split('|')[0];
                comboboxData.valueMember = item.Split('|')[1];
                ComboBoxDataList.Add(comboboxData);
            }
            // Binding the non-empty list makes its first entry the default selection.
            cbIssueType.DataSource = ComboBoxDataList;

            var MacAddresss = NetMacAddresss.GetMacByWMI();
            foreach (var item in MacAddresss)
            {
                MacAddress += "&" + item;
            }
        }

        #region 界面事件

        /// <summary>
        /// Each of the five picker buttons fills its matching path box. Cancelling the dialog or
        /// choosing a missing file leaves the box unchanged.
        /// </summary>
        private void button0_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The upload handler checks existence again before reading, so a file removed
                // after picking is skipped there.
                if (!File.Exists(dlg.FileName))
                {
                    MessageBox.Show("选择的文件不存在！");
                    return;
                }
                else
                    textBox_fileData1.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Same as button0_Click, for the second path box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (!File.Exists(dlg.FileName))
                {
                    MessageBox.Show("选择的文件不存在！");
                    return;
                }
                else
                    textBox_fileData2.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Same as button0_Click, for the third path box.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (!File.Exists(dlg.FileName))
                {
                    MessageBox.Show("选择的文件不存在！");
                    return;
                }
                else
                    textBox_fileData3.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Same as button0_Click, for the fourth path box.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (!File.Exists(dlg.FileName))
                {
                    MessageBox.Show("选择的文件不存在！");
                    return;
                }
                else
                    textBox_fileData4.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Same as button0_Click, for the fifth path box.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (!File.Exists(dlg.FileName))
                {
                    MessageBox.Show("选择的文件不存在！");
                    return;
                }
                else
                    textBox_fileData5.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Builds the create request from the form. The issue type is the code bound as the combo's
        /// value; the other combo values are the text before the first '-',
        /// so "NMIN-需要更多信息-非技术" gives "NMIN" and "SP-授权服务商" gives "SP".
        /// </summary>
        private GSXRestAPI_EscalationCreateRequestInfo GetCreateEscalation()
        {
            // The context list is always created and may end up empty, while notes are set only
            // when the notes box has text.
            GSXRestAPI_EscalationCreateRequestInfo RequestParameter = new GSXRestAPI_EscalationCreateRequestInfo();

            //创建升级问题类型
            RequestParameter.issueType = Convert.ToString(cbIssueType.SelectedValue).Trim();

            //创建升级类型
            RequestParameter.escalationTypeCode = escalationTypeCode.Text.Split('-')[0];

            //附件
            RequestParameter.attachments = new List<string>();
            // Only the ids are sent. With no prior upload the attachments list is sent empty.
            if (_BaseAttachments != null && _BaseAttachments.Count > 0)
            {
                foreach (var item in _BaseAttachments)
                {
                    RequestParameter.attachments.Add(item.id);
                }
            }

            //备注
            if (!string.IsNullOrEmpty(notes.Text.Trim()))
            {
                RequestParameter.notes = new List<EscalationNote>();
                EscalationNote escalationNote = new EscalationNote();
                escalationNote.content = notes.Text.Trim();
                // The single note is always sent with type REPAIR.
                escalationNote.type = "REPAIR";
                RequestParameter.notes.Add(escalationNote);
            }

            RequestParameter.context = new List<EscalationCreateContext>();
            // Each filled box adds one context entry, in the order serial, dispatch, invoice.
            // Values are trimmed and uppercased, so " c02xy " becomes "C02XY".
            if (!string.IsNullOrEmpty(txtPartNumber.Text.Trim()))
            {
                EscalationCreateContext escalationCreateContext = new EscalationCreateContext();
                escalationCreateContext.contextType = "SERIAL_NO";
                escalationCreateContext.id = txtPartNumber.Text.Trim().ToUpper();
                RequestParameter.context.Add(escalationCreateContext);
            }
            if (!string.IsNullOrEmpty(txtRepairConfirmNum.Text.Trim()))
            {
                EscalationCreateContext escalationCreateContext = new EscalationCreateContext();
                escalationCreateContext.contextType = "DISPATCH_ID";
                escalationCreateContext.id = txtRepairConfirmNum.Text.Trim().ToUpper();
                RequestParameter.context.Add(escalationCreateContext);
            }
            if (!string.IsNullOrEmpty(invoiceNo.Text.Trim()))
            {
                EscalationCreateContext escalationCreateContext = new EscalationCreateContext();
                escalationCreateContext.contextType = "INVOICE_NO";
                escalationCreateContext.id = invoiceNo.Text.Trim().ToUpper();
                RequestParameter.context.Add(escalationCreateContext);
            }
            //升级给谁
            RequestParameter.escalateTo = escalateToAccountType.Text.Split('-')[0];
            // shipTo is always sent as an empty string.
            RequestParameter.shipTo = "";
            return RequestParameter;
        }

        /// <summary>
        /// Creates the escalation. It starts the wait dialog, disables the button, builds the
        /// request, ensures a session, calls CreateEscalation and shows the returned text. Every
        /// exit path closes the wait dialog and re-enables the button.
        /// </summary>
        private void btnCreateGeneralEscalation_Click(object sender, EventArgs e)
        {
            WaitProcessForm waitForm = new WaitProcessForm();
            BackgroundWorker processWorker = new BackgroundWorker();
            // The worker thread only hosts the modal wait dialog. ShowDialog blocks that thread
            // until the ProgressChanged handler sets DialogResult to Cancel.
            processWorker.DoWork += (sender1, e1) =>
            {
                waitForm.SecondValue = 0;//循环显示 
                waitForm.ShowDialog();
            };
            // ReportProgress(1) is the close signal for the wait dialog. CancelAsync alone does
            // not close it, because DoWork never checks CancellationPending.
            processWorker.ProgressChanged += (sender1, e1) => { waitForm.DialogResult = DialogResult.Cancel; };
            waitForm.sValue = "正在从GSX平台提交数据，请稍后.......";
            processWorker.WorkerReportsProgress = true;
            processWorker.WorkerSupportsCancellation = true;
            processWorker.RunWorkerAsync();//线程开始
            // Disabled so a second submit cannot start while the call runs on this thread.
            btnCreateGeneralEscalation.Enabled = false;

            // The request is built from the controls before any service call, so it holds the form
            // values as of the click.
            var RequestParameter = GetCreateEscalation();
            GSXRestAPI_RepairServiceProxy client = new GSXRestAPI_RepairServiceProxy();
            GSXRestAPI_QueryServiceProxy client1 = new GSXRestAPI_QueryServiceProxy();
            try
            {
                client1.Open();
                client.Open();
                // A session is fetched only when none is cached or LoginEmployee.BeMoreGSXAccount
                // is true. In the second case a new one is fetched on every submit.
                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount)
                {
                    //获取会话信息
                    SessionProvider.CurrentSession()._GSXRestAPISesson = client1.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }
                // Uses the same cached session object that the upload handler uses.
                string result = client.CreateEscalation(SessionProvider.CurrentSession()._GSXRestAPISesson, RequestParameter);
                processWorker.ReportProgress(1);
                processWorker.CancelAsync();
                MessageBox.Show(result, "操作成功");
                btnCreateGeneralEscalation.Enabled = true;
            }
            catch (System.ServiceModel.CommunicationException com)//通讯错误
            {
                processWorker.ReportProgress(1);
                processWorker.CancelAsync();
                // Abort drops both proxy channels after the failure.
                client.Abort();
                client1.Abort();
                // Errors are matched by message text: the token code in any case through ToUpper,
                // and "unauthorized" in any case through ToLower. Both branches clear the cached
                // session so the next click fetches one, and they differ only in the
                // beUseOldSesson value passed then.
                if (com.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (com.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", com.Message));
                }
                else
                {
                    MessageBox.Show(com.Message);
                }
                btnCreateGeneralEscalation.Enabled = true;
                return;
            }
            catch (TimeoutException timeout) //超时
            {
                // A timeout keeps the cached session and only shows the message.
                processWorker.ReportProgress(1);
                processWorker.CancelAsync();
                client.Abort();
                client1.Abort();
                MessageBox.Show(timeout.Message, "GSXRestAPI创建升级失败");
                btnCreateGeneralEscalation.Enabled = true;
                return;
            }
            catch (Exception ex)//其他错误
            {
                // Uses the same message matching as the communication handler, for any other
                // exception type.
                processWorker.ReportProgress(1);
                processWorker.CancelAsync();
                client.Abort();
                client1.Abort();
                if (ex.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ex.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", ex.Message));
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
                btnCreateGeneralEscalation.Enabled = true;
                return;
            }
        }


        /// <summary>
        /// Uploads the chosen files. It ensures a session as the create handler does, reads each
        /// filled slot, and sends all five slots in one UploadGSXFiles call with the serial number
        /// and module type. The returned records replace _BaseAttachments. The upload button stays
        /// enabled during the call.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            WaitProcessForm waitForm = new WaitProcessForm();
            BackgroundWorker processWorker = new BackgroundWorker();
            processWorker.DoWork += (sender1, e1) =>
            {
                waitForm.SecondValue = 0;//循环显示 
                waitForm.ShowDialog();
            };
            processWorker.ProgressChanged += (sender1, e1) => { waitForm.DialogResult = DialogResult.Cancel; };
            waitForm.sValue = "正在从GSX平台上传数据，请稍后.......";
            processWorker.WorkerReportsProgress = true;
            processWorker.WorkerSupportsCancellation = true;
            processWorker.RunWorkerAsync();//线程开始

            GSXRestAPI_QueryServiceProxy client = new GSXRestAPI_QueryServiceProxy();
            GSXRestAPI_RepairServiceProxy client1 = new GSXRestAPI_RepairServiceProxy();
            try
            {
                client.Open();
                client1.Open();
                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount)
                {
                    //获取会话信息
                    SessionProvider.CurrentSession()._GSXRestAPISesson = client.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }

                byte[] fileData1 = null;
                string fileName1 = "";
                // A slot is read only if its trimmed path is non-empty and exists. Otherwise it is
                // sent as null data with an empty name, so picking only slot 3 sends null, null,
                // data, null, null.
                if (!string.IsNullOrEmpty(textBox_fileData1.Text.Trim()) && File.Exists(textBox_fileData1.Text.Trim()))
                {
                    fileData1 = File.ReadAllBytes(textBox_fileData1.Text);
                    fileName1=Path.GetFileName(textBox_fileData1.Text);
                }
                byte[] fileData2 = null;
                string fileName2 = "";
                if (!string.IsNullOrEmpty(textBox_fileData2.Text.Trim()) && File.Exists(textBox_fileData2.Text.Trim()))
                {
                    fileData2 = File.ReadAllBytes(textBox_fileData2.Text);
                    fileName2 = Path.GetFileName(textBox_fileData2.Text);
                }
                byte[] fileData3 = null;
                string fileName3 = "";
                if (!string.IsNullOrEmpty(textBox_fileData3.Text.Trim()) && File.Exists(textBox_fileData3.Text.Trim()))
                {
                    fileData3 = File.ReadAllBytes(textBox_fileData3.Text);
                    fileName3 = Path.GetFileName(textBox_fileData3.Text);
                }
                byte[] fileData4 = null;
                string fileName4 = "";
                if (!string.IsNullOrEmpty(textBox_fileData4.Text.Trim()) && File.Exists(textBox_fileData4.Text.Trim()))
                {
                    fileData4 = File.ReadAllBytes(textBox_fileData4.Text);
                    fileName4 = Path.GetFileName(textBox_fileData4.Text);
                }
                byte[] fileData5 = null;
                string fileName5 = "";
                if (!string.IsNullOrEmpty(textBox_fileData5.Text.Trim()) && File.Exists(textBox_fileData5.Text.Trim()))
                {
                    fileData5 = File.ReadAllBytes(textBox_fileData5.Text);
                    fileName5 = Path.GetFileName(textBox_fileData5.Text);
                }
                // Defaults to escalationRequote and switches only when the selected text contains
                // otherEscalations, so an empty selection also gives escalationRequote.
                string _moduleType = "escalationRequote";
                if (moduleType.Text.Contains("otherEscalations"))
                {
                    _moduleType = "otherEscalations";
                }
                // The serial number is sent trimmed but not uppercased here, unlike in
                // GetCreateEscalation.
                _BaseAttachments= client1.UploadGSXFiles(SessionProvider.CurrentSession()._GSXRestAPISesson, txtPartNumber.Text.Trim(), fileData1, fileData2, fileData3, fileData4, fileData5
                    , fileName1, fileName2, fileName3, fileName4, fileName5, _moduleType);
                processWorker.ReportProgress(1);
                processWorker.CancelAsync();
                MessageBox.Show("附件已经成功上传！");
                return;
            }
            catch (System.ServiceModel.CommunicationException com)//通讯错误
            {
                // On failure _BaseAttachments keeps its previous value, so a later create still
                // sends the ids from the last successful upload.
                processWorker.ReportProgress(1);
                processWorker.CancelAsync();
                if (com.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (com.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", com.Message));
                }
                else
                {
                    MessageBox.Show(com.Message);
                }
                client.Abort();
                MessageBox.Show(com.Message);
            }
            catch (TimeoutException timeout) //超时
            {
                // A timeout leaves the cached session in place.
                processWorker.ReportProgress(1);
                processWorker.CancelAsync();
                client.Abort();
                MessageBox.Show(timeout.Message);
            }
            catch (Exception ex)//其他错误
            {
                processWorker.ReportProgress(1);
                processWorker.CancelAsync();
                if (ex.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ex.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", ex.Message));
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
                client.Abort();
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Disposes components only on an explicit Dispose call, then lets the base form release
        /// its controls.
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
        /// Lays out the controls and fills the fixed lists for escalation type, upload module type
        /// and escalation target. Those three lists hold plain strings, and the text before the
        /// first '-' is the code that is sent. cbIssueType gets its items from the constructor's
        /// binding instead, through the member names set on each ComboBoxData. None of the string
        /// combos has a default selection, so their Text stays empty until the user picks one.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPartNumber = new TextBox();
            this.lblNewField = new Label();
            this.txtRepairConfirmNum = new TextBox();
            this.label1 = new Label();
            this.cbIssueType = new ComboBox();
            this.label49 = new Label();
            this.notes = new TextBox();
            this.label18 = new Label();
            this.button0 = new Button();
            this.textBox_fileData1 = new TextBox();
            this.label16 = new Label();
            this.button1 = new Button();
            this.textBox_fileData2 = new TextBox();
            this.label2 = new Label();
            this.button2 = new Button();
            this.textBox_fileData3 = new TextBox();
            this.label3 = new Label();
            this.button3 = new Button();
            this.textBox_fileData4 = new TextBox();
            this.label4 = new Label();
            this.button4 = new Button();
            this.textBox_fileData5 = new TextBox();
            this.label5 = new Label();
            this.btnCreateGeneralEscalation = new Button();
            this.label6 = new Label();
            this.escalationTypeCode = new ComboBox();
            this.label7 = new Label();
            this.invoiceNo = new TextBox();
            this.label8 = new Label();
            this.btnUploadFiles = new Button();
            this.moduleType = new ComboBox();
            this.label37 = new Label();
            this.escalateToAccountType = new ComboBox();
            this.SuspendLayout();
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.CharacterCasing = CharacterCasing.Upper;
            this.txtPartNumber.Location = new System.Drawing.Point(86, 12);
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.Size = new System.Drawing.Size(205, 21);
            this.txtPartNumber.TabIndex = 47;
            // 
            // lblNewField
            // 
            this.lblNewField.AutoSize = true;
            this.lblNewField.Location = new System.Drawing.Point(15, 15);
            this.lblNewField.Name = "lblNewField";
            this.lblNewField.Size = new System.Drawing.Size(53, 12);
            this.lblNewField.TabIndex = 48;
            this.lblNewField.Text = "序列号：";
            // 
            // txtRepairConfirmNum
            // 
            this.txtRepairConfirmNum.CharacterCasing = CharacterCasing.Upper;
            this.txtRepairConfirmNum.Location = new System.Drawing.Point(428, 12);
            this.txtRepairConfirmNum.Name = "txtRepairConfirmNum";
            this.txtRepairConfirmNum.Size = new System.Drawing.Size(205, 21);
            this.txtRepairConfirmNum.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(352, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 50;
            this.label1.Text = "维修确认号：";
            // 
            // cbIssueType
            // 
            this.cbIssueType.DisplayMember = "displayMember";
            this.cbIssueType.DropDownHeight = 400;
            this.cbIssueType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbIssueType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbIssueType.FormattingEnabled = true;
            this.cbIssueType.IntegralHeight = false;
            this.cbIssueType.Location = new System.Drawing.Point(86, 77);
            this.cbIssueType.Name = "cbIssueType";
            this.cbIssueType.Size = new System.Drawing.Size(205, 21);
            this.cbIssueType.TabIndex = 203;
            this.cbIssueType.ValueMember = "valueMember";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label49.Location = new System.Drawing.Point(15, 82);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(65, 12);
            this.label49.TabIndex = 202;
            this.label49.Text = "问题类型 :";
            // 
            // notes
            // 
            this.notes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notes.Location = new System.Drawing.Point(86, 115);
            this.notes.Multiline = true;
            this.notes.Name = "notes";
            this.notes.Size = new System.Drawing.Size(547, 100);
            this.notes.TabIndex = 217;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 9F);
            this.label18.Location = new System.Drawing.Point(18, 115);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 216;
            this.label18.Text = "说    明 :";
            // 
            // button0
            // 
            this.button0.Image = Resources.add;
            this.button0.Location = new System.Drawing.Point(610, 229);
            this.button0.Name = "button0";
            this.button0.Size = new System.Drawing.Size(23, 22);
            this.button0.TabIndex = 220;
            this.button0.UseVisualStyleBackColor = true;
            this.button0.Click += new EventHandler(this.button0_Click);
            // 
            // textBox_fileData1
            // 
            this.textBox_fileData1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_fileData1.Location = new System.Drawing.Point(85, 230);
            this.textBox_fileData1.Name = "textBox_fileData1";
            this.textBox_fileData1.Size = new System.Drawing.Size(524, 20);
            this.textBox_fileData1.TabIndex = 219;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 9F);
            this.label16.Location = new System.Drawing.Point(22, 233);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 218;
            this.label16.Text = "文件附件1:";
            // 
            // button1
            // 
            this.button1.Image = Resources.add;
            this.button1.Location = new System.Drawing.Point(610, 264);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(23, 22);
            this.button1.TabIndex = 223;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // textBox_fileData2
            // 
            this.textBox_fileData2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_fileData2.Location = new System.Drawing.Point(85, 265);
            this.textBox_fileData2.Name = "textBox_fileData2";
            this.textBox_fileData2.Size = new System.Drawing.Size(524, 20);
            this.textBox_fileData2.TabIndex = 222;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F);
            this.label2.Location = new System.Drawing.Point(22, 268);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 221;
            this.label2.Text = "文件附件2:";
            // 
            // button2
            // 
            this.button2.Image = Resources.add;
            this.button2.Location = new System.Drawing.Point(610, 300);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(23, 22);
            this.button2.TabIndex = 226;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // textBox_fileData3
            // 
            this.textBox_fileData3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_fileData3.Location = new System.Drawing.Point(85, 301);
            this.textBox_fileData3.Name = "textBox_fileData3";
            this.textBox_fileData3.Size = new System.Drawing.Size(524, 20);
            this.textBox_fileData3.TabIndex = 225;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F);
            this.label3.Location = new System.Drawing.Point(22, 304);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 224;
            this.label3.Text = "文件附件3:";
            // 
            // button3
            // 
            this.button3.Image = Resources.add;
            this.button3.Location = new System.Drawing.Point(610, 336);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(23, 22);
            this.button3.TabIndex = 229;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // textBox_fileData4
            // 
            this.textBox_fileData4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_fileData4.Location = new System.Drawing.Point(85, 337);
            this.textBox_fileData4.Name = "textBox_fileData4";
            this.textBox_fileData4.Size = new System.Drawing.Size(524, 20);
            this.textBox_fileData4.TabIndex = 228;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F);
            this.label4.Location = new System.Drawing.Point(22, 340);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 227;
            this.label4.Text = "文件附件4:";
            // 
            // button4
            // 
            this.button4.Image = Resources.add;
            this.button4.Location = new System.Drawing.Point(610, 373);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(23, 22);
            this.button4.TabIndex = 232;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // textBox_fileData5
            // 
            this.textBox_fileData5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_fileData5.Location = new System.Drawing.Point(85, 374);
            this.textBox_fileData5.Name = "textBox_fileData5";
            this.textBox_fileData5.Size = new System.Drawing.Size(524, 20);
            this.textBox_fileData5.TabIndex = 231;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F);
            this.label5.Location = new System.Drawing.Point(22, 377);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 230;
            this.label5.Text = "文件附件5:";
            // 
            // btnCreateGeneralEscalation
            // 
            this.btnCreateGeneralEscalation.Location = new System.Drawing.Point(478, 451);
            this.btnCreateGeneralEscalation.Name = "btnCreateGeneralEscalation";
            this.btnCreateGeneralEscalation.Size = new System.Drawing.Size(155, 23);
            this.btnCreateGeneralEscalation.TabIndex = 233;
            this.btnCreateGeneralEscalation.Text = "创建升级";
            this.btnCreateGeneralEscalation.UseVisualStyleBackColor = true;
            this.btnCreateGeneralEscalation.Click += new EventHandler(this.btnCreateGeneralEscalation_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(357, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 234;
            this.label6.Text = "升级到 :";
            // 
            // escalationTypeCode
            // 
            this.escalationTypeCode.DisplayMember = "displayMember";
            this.escalationTypeCode.DropDownHeight = 400;
            this.escalationTypeCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.escalationTypeCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.escalationTypeCode.FormattingEnabled = true;
            this.escalationTypeCode.IntegralHeight = false;
            this.escalationTypeCode.Items.AddRange(new object[] {
            "GSXHELP-GSX帮助升级",
            "RQFR-重新报价固定利率",
            "RQTI-重新报价一级",
            "RQT2-重新报价二级",
            "RQT3-重新报价三级",
            "RQT4-重新报价四级",
            "RQT5-重新报价五级",
            "RQT6-重新报价六级",
            "RQM1-重新报价滥用层MLB",
            "BEXT-不能重复",
            "NMIN-需要更多信息-非技术",
            "NPSW-需要密码"});
            this.escalationTypeCode.Location = new System.Drawing.Point(86, 45);
            this.escalationTypeCode.Name = "escalationTypeCode";
            this.escalationTypeCode.Size = new System.Drawing.Size(205, 21);
            this.escalationTypeCode.TabIndex = 237;
            this.escalationTypeCode.ValueMember = "valueMember";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(15, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 236;
            this.label7.Text = "升级类型 :";
            // 
            // invoiceNo
            // 
            this.invoiceNo.CharacterCasing = CharacterCasing.Upper;
            this.invoiceNo.Location = new System.Drawing.Point(428, 45);
            this.invoiceNo.Name = "invoiceNo";
            this.invoiceNo.Size = new System.Drawing.Size(205, 21);
            this.invoiceNo.TabIndex = 238;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(357, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 239;
            this.label8.Text = "发票号：";
            // 
            // btnUploadFiles
            // 
            this.btnUploadFiles.Location = new System.Drawing.Point(478, 412);
            this.btnUploadFiles.Name = "btnUploadFiles";
            this.btnUploadFiles.Size = new System.Drawing.Size(155, 23);
            this.btnUploadFiles.TabIndex = 240;
            this.btnUploadFiles.Text = "上传附件";
            this.btnUploadFiles.UseVisualStyleBackColor = true;
            this.btnUploadFiles.Click += new EventHandler(this.button5_Click);
            // 
            // moduleType
            // 
            this.moduleType.DropDownHeight = 400;
            this.moduleType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.moduleType.FormattingEnabled = true;
            this.moduleType.IntegralHeight = false;
            this.moduleType.Items.AddRange(new object[] {
            "escalationRequote-重新报价升级附件",
            "otherEscalations-其他类型升级附件"});
            this.moduleType.Location = new System.Drawing.Point(86, 412);
            this.moduleType.Name = "moduleType";
            this.moduleType.Size = new System.Drawing.Size(271, 20);
            this.moduleType.TabIndex = 286;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(1, 416);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(89, 12);
            this.label37.TabIndex = 287;
            this.label37.Text = "上传附件类型：";
            // 
            // escalateToAccountType
            // 
            this.escalateToAccountType.DropDownHeight = 400;
            this.escalateToAccountType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.escalateToAccountType.FormattingEnabled = true;
            this.escalateToAccountType.IntegralHeight = false;
            this.escalateToAccountType.Items.AddRange(new object[] {
            "APPLE-Apple",
            "SP-授权服务商",
            "RV-苹果检测维修中心"});
            this.escalateToAccountType.Location = new System.Drawing.Point(428, 80);
            this.escalateToAccountType.Name = "escalateToAccountType";
            this.escalateToAccountType.Size = new System.Drawing.Size(205, 20);
            this.escalateToAccountType.TabIndex = 288;
            // 
            // GSXRestAPI_EscalationCreateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(679, 558);
            this.Controls.Add(this.escalateToAccountType);
            this.Controls.Add(this.moduleType);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.btnUploadFiles);
            this.Controls.Add(this.invoiceNo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.escalationTypeCode);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnCreateGeneralEscalation);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.textBox_fileData5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.textBox_fileData4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textBox_fileData3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox_fileData2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button0);
            this.Controls.Add(this.textBox_fileData1);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.notes);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cbIssueType);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.txtRepairConfirmNum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPartNumber);
            this.Controls.Add(this.lblNewField);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GSXRestAPI_EscalationCreateForm";
            this.Text = "创建升级";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
