/*
 * Shows one advance-receipt record in a dialog, loads it through a service proxy and lets the user
 * create, cancel or refund it. The caller sets id before showing the form; Load fetches that
 * record, InitFormData fills the controls (or new-record defaults), and UpdateUI enables fields
 * and buttons from the progress text. Save, Delete and Refund each rebuild a DTO from the controls
 * with GetAdvanceReceiptsInfo and send it on a fresh proxy that is opened, called and closed. Any
 * exception during a call aborts the proxy and shows the message. Each action that completes sets
 * DialogResult to OK, which closes the dialog.
 */
using System;
using System.Windows.Forms;
using TALTARIA.ServiceProxy.Business;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.Common.Context;

namespace TALTARIA.Business
{
	public class AdvanceReceiptsEditForm : Form
	{
		private System.Windows.Forms.ToolStripButton btnClose;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnSave;
		private System.Windows.Forms.ToolStripButton btnDelete;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.Label lblSerialNo;
		private System.Windows.Forms.Label lblBillInfo;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label lblProgress;
		private System.Windows.Forms.Label Progress;
        private System.Windows.Forms.Label lblStatementInfo;
		private System.Windows.Forms.GroupBox groupBox1;		
		private System.Windows.Forms.Label Filler;
		private System.Windows.Forms.Label lblFiller;
		private System.Windows.Forms.Label FillTime;
		private System.Windows.Forms.Label lblFillTime;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton btnRefund;
		/// <summary>
		/// Created in its own field initializer; InitializeComponent only puts it on the toolbar
		/// and wires its Click handler.
		/// </summary>
		private System.Windows.Forms.ToolStripButton btnPrint = new System.Windows.Forms.ToolStripButton { Text = "打印", Image = global::TALTARIA.Properties.Resources.report };
		private System.Windows.Forms.TextBox SerialNo;
		private System.Windows.Forms.Label RefundTime;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label RefundOperator;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox Total;
		private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RichTextBox Remark;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RichTextBox RefundRemark;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label NodeNames;

	    /// <summary>
	    /// Key of the record being shown; 0 means a new record. Load overwrites it from the fetched
	    /// DTO, and Save overwrites it with the created record's key.
	    /// </summary>
	    public int id { get; set; }

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public AdvanceReceiptsEditForm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// 只能输入数字和退格键
        /// </summary>
        private void Total_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks every key except a digit or backspace as handled, so a decimal point or minus
            // sign cannot be typed into the amount.
            if (!Char.IsDigit(e.KeyChar))
                if (!(e.KeyChar == '\b'))
                    e.Handled = true;
        }

		private void AdvanceReceiptsEditForm_Load(object sender, EventArgs e)
		{
            // On failure the message has already been shown; returning null leaves the controls at
            // their designer defaults while the form stays open.
            var dto = LoadAdvanceReceiptsInfo();
            if (dto != null)
            {
                InitFormData(dto);
            }

			Total.Focus();
		}

		/// <summary>
		/// Opens a proxy, fetches the record by id and closes the proxy. The three catch blocks
		/// behave the same: abort the proxy, show the message and return null.
		/// </summary>
		private AdvanceReceiptsInfo LoadAdvanceReceiptsInfo()
		{
			var proxy = new AdvanceReceiptsServiceProxy();
			AdvanceReceiptsInfo dto = null;

			try
			{
				proxy.Open();
				dto = proxy.GetAdvanceReceiptsInfo(id);
				proxy.Close();
			}
			catch (CommunicationException e)
			{
				proxy.Abort();
				MessageBox.Show(e.Message);
				return null;
			}
			catch (TimeoutException e)
			{
				proxy.Abort();
				MessageBox.Show(e.Message);
				return null;
			}
			catch (Exception e)
			{
				proxy.Abort();
				MessageBox.Show(e.Message);
				return null;
			}

			return dto;
		}

		private void InitFormData(AdvanceReceiptsInfo dto)
		{
			if (dto != null)
			{
			    // Takes the server's key so the branch below and later saves use the stored id.
			    id = dto.ID;
			}

			// A nonzero id shows the stored record. Otherwise the form takes defaults from the
			// logged-in employee, sets the state to "待提交" and sets the amount to 0.
			if (id != 0)
			{
                // Stored records disable the reason box as well as the read-only setting UpdateUI
                // applies.
                Remark.Enabled = false;
				Filler.Text = dto.Filler;
				FillTime.Text = dto.FillTime.ToString("yyyy-MM-dd");
				NodeNames.Text = dto.NodeNames;
				Progress.Text = dto.CurrentStateProgress;
				SerialNo.Text = dto.SerialNo;
				Total.Text = dto.Total.ToString();
				Remark.Text = dto.Remark;
                RefundRemark.Text = dto.RefundRemark;
                RefundOperator.Text = dto.RefundOperator;
                RefundTime.Text = dto.RefundTime.ToString("yyyy-MM-dd");
			}
			else
			{
				Filler.Text = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
				FillTime.Text = System.DateTime.Now.ToString();
				NodeNames.Text = SessionProvider.CurrentSession().LoginEmployee.NodeNames;
				Progress.Text = "待提交";
				Total.Text = "0";
			}

		    // The progress text decides which controls are editable, so the shown state and the
		    // enabled buttons stay in step.
		    UpdateUI(Progress.Text);
		}

        /// <summary>
        /// Three cases. "待提交" lets the user edit amount and reason and enables only Save. "待退款"
        /// lets the user edit the refund remark and enables Delete and Refund. Any other text,
        /// including empty, locks every field and these three buttons. The Print button is not
        /// changed here.
        /// </summary>
        private void UpdateUI(string currentState)
        {
            if (currentState == "待提交")
            {
                Total.ReadOnly = false;
                Remark.ReadOnly = false;
                RefundRemark.ReadOnly = true;
                btnSave.Enabled = true;
                btnDelete.Enabled = false;
                btnRefund.Enabled = false;
            }
            else if (currentState == "待退款")
            {
                Total.ReadOnly = true;
                Remark.ReadOnly = true;
                RefundRemark.ReadOnly = false;
                btnSave.Enabled = false;
                btnDelete.Enabled = true;
                btnRefund.Enabled = true;
            }
            else
            {
                Total.ReadOnly = true;
                Remark.ReadOnly = true;
                RefundRemark.ReadOnly = true;
                btnSave.Enabled = false;
                btnDelete.Enabled = false;
                btnRefund.Enabled = false;
            }
        }

		private void btnSave_Click(object sender, EventArgs e)
		{
		    // Checks the reason first, so a blank reason is reported even when the amount is also
		    // invalid.
		    if (String.IsNullOrEmpty(Remark.Text.Trim()))
		    {
		        MessageBox.Show("请填写收款原因！");
		        return;
		    }

			// Null means the amount did not parse, and that message has already been shown.
			var dto = GetAdvanceReceiptsInfo();
			if (dto == null)
			{
				return;
			}

			var proxy = new AdvanceReceiptsServiceProxy();

			try
			{
				proxy.Open();
				dto = proxy.CreateAdvanceReceipts(dto);
				proxy.Close();
			}
			catch (CommunicationException e1)
			{
				proxy.Abort();
				MessageBox.Show(e1.Message);
				return;
			}
			catch (TimeoutException e2)
			{
				proxy.Abort();
				MessageBox.Show(e2.Message);
				return;
			}
			catch (Exception e3)
			{
				proxy.Abort();
				MessageBox.Show(e3.Message);
				return;
			}

		    // Keeps the created key and opens the statement form modally, linked by the new serial
		    // number. OK is set only after that form closes.
		    id = dto.ID;

            var frm = new StatementEditForm();
            frm._RelationNo = dto.SerialNo;
            frm.ShowDialog();

			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Builds a DTO from the controls. If Total does not parse as a decimal it returns null
		/// after a message: "" fails, while "120" gives 120. NodeID and NodeNames come from the
		/// current session, not from the displayed label. Serial number, fill time and refund time
		/// are not copied.
		/// </summary>
		private AdvanceReceiptsInfo GetAdvanceReceiptsInfo()
		{
			decimal total;
			if (!Decimal.TryParse(Total.Text.Trim(), out total))
			{
				MessageBox.Show("请填写正确的预收金额！");
				return null;
			}

			var info = new AdvanceReceiptsInfo();

			info.ID = id;
            info.NodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;
            info.NodeNames = SessionProvider.CurrentSession().LoginEmployee.NodeNames;
			info.CurrentStateProgress = Progress.Text.Trim();
			info.Filler = Filler.Text.Trim();
			info.RefundOperator = RefundOperator.Text.Trim();
            info.Remark = Remark.Text.Trim();
			info.Total = total;
            info.RefundRemark = RefundRemark.Text.Trim();

			return info;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Sends the rebuilt DTO to CancelAdvanceReceipts. It reports success and closes with OK
		/// only when no exception occurred.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			var billInfo = GetAdvanceReceiptsInfo();
			var proxy = new AdvanceReceiptsServiceProxy();

			if (billInfo == null)
			{
				return;
			}

			try
			{
				proxy.Open();
				proxy.CancelAdvanceReceipts(billInfo);
				proxy.Close();
			}
			catch (CommunicationException e1)
			{
				proxy.Abort();
				MessageBox.Show(e1.Message);
				return;
			}
			catch (TimeoutException e2)
			{
				proxy.Abort();
				MessageBox.Show(e2.Message);
				return;
			}
			catch (Exception e3)
			{
				proxy.Abort();
				MessageBox.Show(e3.Message);
				return;
			}

			MessageBox.Show("撤销成功！");
			DialogResult = DialogResult.OK;
		}

		private void btnRefund_Click(object sender, EventArgs e)
		{
			var billInfo = GetAdvanceReceiptsInfo();

			if (billInfo == null)
			{
				return;
			}

			var proxy = new AdvanceReceiptsServiceProxy();

			try
			{
				proxy.Open();
				// Replaces the refund operator with the logged-in employee's name before sending,
				// whatever the label showed.
				billInfo.RefundOperator = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
				proxy.RefundAdvanceReceipts(billInfo);
				proxy.Close();
			}
			catch (CommunicationException e1)
			{
				proxy.Abort();
				MessageBox.Show(e1.Message);
				return;
			}
			catch (TimeoutException e2)
			{
				proxy.Abort();
				MessageBox.Show(e2.Message);
				return;
			}
			catch (Exception e3)
			{
				proxy.Abort();
				MessageBox.Show(e3.Message);
				return;
			}

			MessageBox.Show("退款成功！");
			DialogResult = DialogResult.OK;
		}

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // A zero id means the record was never created, so there is nothing to print. The
            // success message appears only when the print helper returns true.
            if (id == 0)
            {
                MessageBox.Show("请先提交再打印！");
                return;
            }

            if (Helpers.GridReportPrintHelper.Print("AdvanceReceipts", "", id))
            {
                MessageBox.Show("打印成功！");
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnRefund = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.lblSerialNo = new System.Windows.Forms.Label();
			this.lblBillInfo = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lblProgress = new System.Windows.Forms.Label();
			this.Progress = new System.Windows.Forms.Label();
			this.lblStatementInfo = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.Filler = new System.Windows.Forms.Label();
			this.lblFiller = new System.Windows.Forms.Label();
			this.FillTime = new System.Windows.Forms.Label();
			this.lblFillTime = new System.Windows.Forms.Label();
			this.SerialNo = new System.Windows.Forms.TextBox();
			this.RefundTime = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.RefundOperator = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.Total = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.Remark = new System.Windows.Forms.RichTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.RefundRemark = new System.Windows.Forms.RichTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.NodeNames = new System.Windows.Forms.Label();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.Image = global::TALTARIA.Properties.Resources.close;
			this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(52, 22);
			this.btnClose.Text = "关闭";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(231, 242, 247);
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripSeparator1,
			this.btnSave,
			this.btnDelete,
			this.toolStripSeparator2,
			this.btnRefund,
			this.btnPrint,
			this.btnClose,
			this.toolStripSeparator3});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(634, 25);
			this.toolStrip1.TabIndex = 11;
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// btnSave
			// 
			this.btnSave.Image = global::TALTARIA.Properties.Resources.tasks;
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(52, 22);
			this.btnSave.Text = "提交";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Image = global::TALTARIA.Properties.Resources.trash;
			this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(52, 22);
			this.btnDelete.Text = "撤销";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// btnRefund
			// 
			this.btnRefund.Image = global::TALTARIA.Properties.Resources.ok;
			this.btnRefund.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefund.Name = "btnRefund";
			this.btnRefund.Size = new System.Drawing.Size(52, 22);
			this.btnRefund.Text = "退款";
			this.btnRefund.Click += new System.EventHandler(this.btnRefund_Click);
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// lblSerialNo
			// 
			this.lblSerialNo.AutoSize = true;
			this.lblSerialNo.Location = new System.Drawing.Point(12, 62);
			this.lblSerialNo.Name = "lblSerialNo";
			this.lblSerialNo.Size = new System.Drawing.Size(41, 12);
			this.lblSerialNo.TabIndex = 16;
			this.lblSerialNo.Text = "单号：";
			// 
			// lblBillInfo
			// 
			this.lblBillInfo.AutoSize = true;
			this.lblBillInfo.Location = new System.Drawing.Point(11, 38);
			this.lblBillInfo.Name = "lblBillInfo";
			this.lblBillInfo.Size = new System.Drawing.Size(53, 12);
			this.lblBillInfo.TabIndex = 22;
			this.lblBillInfo.Text = "收款信息";
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.groupBox3.Location = new System.Drawing.Point(70, 44);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(550, 1);
			this.groupBox3.TabIndex = 21;
			this.groupBox3.TabStop = false;
			// 
			// lblProgress
			// 
			this.lblProgress.AutoSize = true;
			this.lblProgress.Location = new System.Drawing.Point(497, 62);
			this.lblProgress.Name = "lblProgress";
			this.lblProgress.Size = new System.Drawing.Size(65, 12);
			this.lblProgress.TabIndex = 24;
			this.lblProgress.Text = "单据进度：";
			// 
			// Progress
			// 
			this.Progress.AutoSize = true;
			this.Progress.Location = new System.Drawing.Point(569, 62);
			this.Progress.Name = "Progress";
			this.Progress.Size = new System.Drawing.Size(0, 12);
			this.Progress.TabIndex = 25;
			// 
			// lblStatementInfo
			// 
			this.lblStatementInfo.AutoSize = true;
			this.lblStatementInfo.Location = new System.Drawing.Point(12, 204);
			this.lblStatementInfo.Name = "lblStatementInfo";
			this.lblStatementInfo.Size = new System.Drawing.Size(53, 12);
			this.lblStatementInfo.TabIndex = 27;
			this.lblStatementInfo.Text = "退款信息";
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.groupBox1.Location = new System.Drawing.Point(70, 209);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(550, 1);
			this.groupBox1.TabIndex = 26;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "dd";
			// 
			// Filler
			// 
			this.Filler.AutoSize = true;
			this.Filler.Location = new System.Drawing.Point(75, 92);
			this.Filler.Name = "Filler";
			this.Filler.Size = new System.Drawing.Size(0, 12);
			this.Filler.TabIndex = 35;
			// 
			// lblFiller
			// 
			this.lblFiller.AutoSize = true;
			this.lblFiller.Location = new System.Drawing.Point(11, 92);
			this.lblFiller.Name = "lblFiller";
			this.lblFiller.Size = new System.Drawing.Size(53, 12);
			this.lblFiller.TabIndex = 34;
			this.lblFiller.Text = "制单人：";
			// 
			// FillTime
			// 
			this.FillTime.AutoSize = true;
			this.FillTime.Location = new System.Drawing.Point(309, 92);
			this.FillTime.Name = "FillTime";
			this.FillTime.Size = new System.Drawing.Size(0, 12);
			this.FillTime.TabIndex = 37;
			// 
			// lblFillTime
			// 
			this.lblFillTime.AutoSize = true;
			this.lblFillTime.Location = new System.Drawing.Point(238, 92);
			this.lblFillTime.Name = "lblFillTime";
			this.lblFillTime.Size = new System.Drawing.Size(65, 12);
			this.lblFillTime.TabIndex = 36;
			this.lblFillTime.Text = "制单时间：";
			// 
			// SerialNo
			// 
			this.SerialNo.BackColor = System.Drawing.Color.FromArgb(231, 242, 247);
			this.SerialNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.SerialNo.Location = new System.Drawing.Point(59, 61);
			this.SerialNo.Multiline = true;
			this.SerialNo.Name = "SerialNo";
			this.SerialNo.ReadOnly = true;
			this.SerialNo.Size = new System.Drawing.Size(130, 14);
			this.SerialNo.TabIndex = 111;
			// 
			// RefundTime
			// 
			this.RefundTime.AutoSize = true;
			this.RefundTime.Location = new System.Drawing.Point(309, 232);
			this.RefundTime.Name = "RefundTime";
			this.RefundTime.Size = new System.Drawing.Size(0, 12);
			this.RefundTime.TabIndex = 109;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(238, 232);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 12);
			this.label2.TabIndex = 108;
			this.label2.Text = "退款时间：";
			// 
			// RefundOperator
			// 
			this.RefundOperator.AutoSize = true;
			this.RefundOperator.Location = new System.Drawing.Point(76, 232);
			this.RefundOperator.Name = "RefundOperator";
			this.RefundOperator.Size = new System.Drawing.Size(0, 12);
			this.RefundOperator.TabIndex = 107;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 232);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 12);
			this.label4.TabIndex = 106;
			this.label4.Text = "退款人：";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 125);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(65, 12);
			this.label5.TabIndex = 110;
			this.label5.Text = "预收金额：";
			// 
			// Total
			// 
			this.Total.Location = new System.Drawing.Point(77, 122);
			this.Total.Name = "Total";
			this.Total.Size = new System.Drawing.Size(130, 21);
			this.Total.TabIndex = 105;
			this.Total.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Total_KeyPress);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 156);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(65, 12);
			this.label6.TabIndex = 112;
			this.label6.Text = "收款原因：";
			// 
			// Remark
			// 
			this.Remark.Location = new System.Drawing.Point(77, 153);
			this.Remark.Name = "Remark";
			this.Remark.Size = new System.Drawing.Size(543, 44);
			this.Remark.TabIndex = 113;
			this.Remark.Text = "";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 256);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(65, 12);
			this.label7.TabIndex = 114;
			this.label7.Text = "退款备注：";
			// 
			// RefundRemark
			// 
			this.RefundRemark.Location = new System.Drawing.Point(77, 256);
			this.RefundRemark.Name = "RefundRemark";
			this.RefundRemark.Size = new System.Drawing.Size(543, 44);
			this.RefundRemark.TabIndex = 115;
			this.RefundRemark.Text = "";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(262, 61);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 12);
			this.label1.TabIndex = 116;
			this.label1.Text = "机构：";
			// 
			// NodeNames
			// 
			this.NodeNames.AutoSize = true;
			this.NodeNames.Location = new System.Drawing.Point(309, 61);
			this.NodeNames.Name = "NodeNames";
			this.NodeNames.Size = new System.Drawing.Size(0, 12);
			this.NodeNames.TabIndex = 117;
			// 
			// AdvanceReceiptsEditForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(231, 242, 247);
			this.ClientSize = new System.Drawing.Size(634, 315);
			this.Controls.Add(this.NodeNames);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.RefundRemark);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.Remark);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.Total);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.RefundTime);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.RefundOperator);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.SerialNo);
			this.Controls.Add(this.FillTime);
			this.Controls.Add(this.lblFillTime);
			this.Controls.Add(this.Filler);
			this.Controls.Add(this.lblFiller);
			this.Controls.Add(this.lblStatementInfo);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.Progress);
			this.Controls.Add(this.lblProgress);
			this.Controls.Add(this.lblBillInfo);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.lblSerialNo);
			this.Controls.Add(this.toolStrip1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AdvanceReceiptsEditForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "预收款单";
			this.Load += new System.EventHandler(this.AdvanceReceiptsEditForm_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
