/*
 * Edits one operation record through a service proxy: the caller sets id before the form loads,
 * where 0 means a new record and any other value an existing one. On load, a nonzero id fetches
 * the record into the two text boxes; otherwise Delete is disabled. Save validates both fields,
 * then creates or updates depending on id. Delete asks for confirmation first. Each call opens a
 * fresh proxy, closes it on success, aborts it on any exception and shows the message. Only a
 * successful call sets DialogResult, which closes a modally shown form.
 */
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.SystemManage;
using BSE.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceModel;
namespace TALTARIA.SystemManage
{
	public class OperationEditForm : Form
	{
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label lblDisplayName;
        private System.Windows.Forms.Label lblNames;
        private System.Windows.Forms.TextBox Names;
        private System.Windows.Forms.TextBox DisplayName;
        private IContainer components = null;

        /// <summary>
        /// Key of the record being edited. It must be set before the form is shown, because Load
        /// reads it once to fill the fields; Save and Delete read it again later. 0 selects create
        /// mode.
        /// </summary>
        public int id { get; set; }
		public OperationEditForm()
		{
			this.InitializeComponent();
		}

        private void OperationEditForm_Load(object sender, System.EventArgs e)
		{
            // With id = 5, record 5 is loaded into the boxes. With id = 0, both boxes stay empty
            // and Delete is disabled, since there is no stored record to remove.
            if (id != 0)
            { 
                OperationServiceProxy proxy = new OperationServiceProxy();
                OperationInfo dto = null;
                try
                {
                    proxy.Open();
                    dto = proxy.GetOperationInfo(id);
                    // Close runs only after a successful call. The catch blocks use Abort instead,
                    // which drops a channel that may be faulted without trying a graceful
                    // shutdown.
                    proxy.Close();
                }
                catch (CommunicationException communicationException)
                {
                    proxy.Abort();
                    MessageBox.Show(communicationException.Message);
                    return;
                }
                catch (TimeoutException timeoutException)
                {
                    proxy.Abort();
                    MessageBox.Show(timeoutException.Message);
                    return;
                }
                catch (Exception exception)
                {
                    proxy.Abort();
                    MessageBox.Show(exception.Message);
                    return;
                }
                this.Names.Text = dto.Names;
                this.DisplayName.Text = dto.DisplayName;
            }
            else
            {
                this.btnDelete.Enabled = false;
            }
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (!this.ValidForm())
            {
                return;
            }
            // Values are trimmed the same way ValidForm trims them, so the text that passed
            // validation is what gets sent.
            OperationInfo operationInfo = new OperationInfo();
            operationInfo.ID = this.id;
            operationInfo.Names = this.Names.Text.Trim();
            operationInfo.DisplayName = this.DisplayName.Text.Trim();

            OperationServiceProxy proxy = new OperationServiceProxy();
            try
            {
                proxy.Open();
                // id picks the call: 0 creates a new operation, and any other value updates the
                // record with that ID.
                if (this.id == 0) proxy.CreateOperation(operationInfo); else proxy.UpdateOperation(operationInfo);
                proxy.Close();
            }
            catch (CommunicationException communicationException)
            {
                proxy.Abort();
                MessageBox.Show(communicationException.Message);
                return;
            }
            catch (TimeoutException timeoutException)
            {
                proxy.Abort();
                MessageBox.Show(timeoutException.Message);
                return;
            }
            catch (Exception exception)
            {
                proxy.Abort();
                MessageBox.Show(exception.Message);
                return;
            }
			// Reached only after the service call succeeded; setting DialogResult on a modal form
			// closes it and reports OK to the caller.
			this.DialogResult = DialogResult.OK;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Cancel closes a modal form without any service call.
			this.DialogResult = DialogResult.Cancel;
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			// Only an OK answer continues; Cancel or closing the box leaves both the record and
			// the form as they were.
			if (MessageBox.Show("确实要删除该记录吗?", "删除确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
			{
				return;
			}
            OperationServiceProxy proxy = new OperationServiceProxy();
            try
            {
                proxy.Open();
                // Delete is disabled when id is 0, so this runs only for a record loaded on open.
                proxy.DeleteOperation(this.id);
                proxy.Close();
            }
            catch (CommunicationException communicationException)
            {
                proxy.Abort();
                MessageBox.Show(communicationException.Message);
                return;
            }
            catch (TimeoutException timeoutException)
            {
                proxy.Abort();
                MessageBox.Show(timeoutException.Message);
                return;
            }
            catch (Exception exception)
            {
                proxy.Abort();
                MessageBox.Show(exception.Message);
                return;
            }
			this.DialogResult = DialogResult.OK;
		}

        /// <summary>
        /// Checks the fields in order and stops at the first empty one, so at most one message is
        /// shown. Whitespace-only text counts as empty because of Trim.
        /// </summary>
        private bool ValidForm()
        {
            if (this.Names.Text.Trim() == "")
            {
                MessageBox.Show("模块名称不能为空。");
                return false;
            }
            else if (this.DisplayName.Text.Trim() == "")
            {
                MessageBox.Show("中文描述不能为空。");
                return false;
            }
            else return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OperationEditForm));
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblDisplayName = new System.Windows.Forms.Label();
            this.lblNames = new System.Windows.Forms.Label();
            this.Names = new System.Windows.Forms.TextBox();
            this.DisplayName = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Image = TALTARIA.Properties.Resources.close;
            this.btnClose.ImageTransparentColor = Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(51, 22);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = Color.FromArgb(231, 242, 247);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.btnSave,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnClose});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new Size(615, 25);
            this.toolStrip1.TabIndex = 11;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // btnSave
            // 
            this.btnSave.Image = TALTARIA.Properties.Resources.save;
            this.btnSave.ImageTransparentColor = Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(51, 22);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = (Image)resources.GetObject("btnDelete.Image");
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(51, 22);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // lblDisplayName
            // 
            this.lblDisplayName.AutoSize = true;
            this.lblDisplayName.Location = new Point(30, 74);
            this.lblDisplayName.Name = "lblDisplayName";
            this.lblDisplayName.Size = new Size(65, 12);
            this.lblDisplayName.TabIndex = 14;
            this.lblDisplayName.Text = "中文描述：";
            // 
            // lblNames
            // 
            this.lblNames.AutoSize = true;
            this.lblNames.Location = new Point(30, 45);
            this.lblNames.Name = "lblNames";
            this.lblNames.Size = new Size(65, 12);
            this.lblNames.TabIndex = 12;
            this.lblNames.Text = "操作名称：";
            // 
            // Names
            // 
            this.Names.Location = new Point(119, 42);
            this.Names.Name = "Names";
            this.Names.Size = new Size(321, 21);
            this.Names.TabIndex = 13;
            // 
            // DisplayName
            // 
            this.DisplayName.Location = new Point(119, 71);
            this.DisplayName.Name = "DisplayName";
            this.DisplayName.Size = new Size(453, 21);
            this.DisplayName.TabIndex = 15;
            // 
            // OperationEditForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(231, 242, 247);
            this.ClientSize = new Size(615, 347);
            this.Controls.Add(this.DisplayName);
            this.Controls.Add(this.Names);
            this.Controls.Add(this.lblNames);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblDisplayName);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OperationEditForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "操作";
            this.Load += new EventHandler(this.OperationEditForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
