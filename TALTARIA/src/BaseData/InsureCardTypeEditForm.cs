/*
 * A dialog that creates, edits or deletes one insure card type record through
 * InsureCardTypeServiceProxy, with the id property choosing the mode. When the form loads, a
 * nonzero id fetches the record into CardName, WarrantyDays and Note, while zero starts a blank
 * record with Delete disabled. Save validates the inputs, builds a DTO stamped with the session
 * employee's name, and calls create or update depending on id. New clears the inputs and resets id
 * to 0 so the next save creates. Every service call opens the proxy and closes it on success, or
 * aborts it and shows the exception message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TALTARIA.Utils;
using TALTARIA.UI.Forms;
using TALTARIA.Common.Context;
using TALTARIA.Properties;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.IServices.DTO;

namespace TALTARIA.BaseData
{
    public class InsureCardTypeEditForm : System.Windows.Forms.Form
    {
        private ToolStripButton btnClose;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnSave;
        private ToolStripSeparator toolStripSeparator2;
        private Label lblNames;
        private TextBox CardName;
        private ToolStripButton btnNew;
        private TextBox Note;
        private Label label1;
        private TextBox WarrantyDays;
        private Label label2;
        private ToolStripButton btnDelete;

        /// <summary>
        /// ID，如果=0表示新建，否则是修改
        /// </summary>
        public int id { get; set; }

        private System.ComponentModel.IContainer components = null;

        public InsureCardTypeEditForm()
        {
            InitializeComponent();
        }

        #region 界面上的按键

        #region 加载
        /// <summary>
        /// The caller must set id before the form is shown, since Load reads it only once. If the
        /// fetch fails, this returns early with the fields blank and Delete still enabled.
        /// </summary>
        private void InsureCardTypeEditForm_Load(object sender, EventArgs e)
        {
            if (id != 0)
            {
                InsureCardTypeServiceProxy proxy = new InsureCardTypeServiceProxy();
                InsureCardTypeInfo dto = null;
                try
                {
                    proxy.Open();
                    dto = proxy.GetInsureCardTypeInfo(id);
                    proxy.Close();
                }
                catch (System.ServiceModel.CommunicationException ce)
                {
                    proxy.Abort();
                    MessageBox.Show(ce.Message);
                    return;
                }
                catch (TimeoutException te)
                {
                    proxy.Abort();
                    MessageBox.Show(te.Message);
                    return;
                }
                catch (System.Exception ex)
                {
                    proxy.Abort();
                    MessageBox.Show(ex.Message);
                    return;
                }

                CardName.Text = dto.CardName;
                WarrantyDays.Text = dto.WarrantyDays.ToString();
                Note.Text = dto.Note;
            }
            else
            {
                // Defaulting to "0" lets ValidateForm's integer check pass when the user leaves
                // the days untouched. Delete is off because nothing is stored yet.
                WarrantyDays.Text = "0";
                btnDelete.Enabled = false;
            }
        }
        #endregion

        #region 按保存按键

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateForm()) return;

            InsureCardTypeInfo dto = new InsureCardTypeInfo();
            dto.ID = id;
			        dto.CardName = CardName.Text.Trim();
                // ValidateForm has already confirmed this text parses as an Int32, out-of-range
                // values included, so Parse does not throw here. For example, " 30 " is trimmed to
                // "30".
                dto.WarrantyDays = int.Parse(WarrantyDays.Text.Trim());
			        dto.Note = Note.Text.Trim();
			
            dto.UpdateUser = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
			// This second, entity-level check runs after the DTO is filled, and a false result
			// stops the save before any service call.
			if (!ValidationHelper.ValidateEntity(dto, this)) return;

            InsureCardTypeServiceProxy proxy = new InsureCardTypeServiceProxy();
            try
            {
                proxy.Open();
                // id 0 selects create. id is not updated after a create, which is why Save is
                // disabled afterwards rather than left to create a duplicate.
                if (id == 0)
                    proxy.CreateInsureCardType(dto);
                else
                    proxy.UpdateInsureCardType(dto);
                proxy.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                proxy.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException te)
            {
                proxy.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (System.Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            // After a successful save, the form stays open and the only way to save again is New,
            // which resets the form to create mode.
            btnNew.Enabled = true;
            btnSave.Enabled = false;
            MessageBox.Show("保存成功！");
        }
        #endregion 

        #region 按关闭按键

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form and returns Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
      
        #region 删除
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only OK in the confirmation box continues; Cancel or closing the box leaves the
            // record untouched.
            if (MessageBox.Show("确实要删除该记录吗?", "删除确认",
                MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            InsureCardTypeServiceProxy proxy = new InsureCardTypeServiceProxy();
            try
            {
                proxy.Open();
                proxy.DeleteInsureCardType(id);
                proxy.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                proxy.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException te)
            {
                proxy.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (System.Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // OK is returned only after a successful delete, since saving does not close the form.
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region 新建 NEW
        private void btnNew_Click(object sender, EventArgs e)
        {
            FormsUtil.ClearForm(this);
            // With id at 0, the next save goes to CreateInsureCardType.
            id = 0;
            btnNew.Enabled = false;
            btnSave.Enabled = true;
        }
        #endregion

        #endregion

        #region 标准的方法
        /// <summary>
        /// 对修改记录的验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateForm()
        {
            // The checks run in order: the name is non-empty, the days are non-empty, and the days
            // parse as an integer. Only the first failure is shown. For example, "12a" fails the
            // third check.
            int days;
            if (CardName.Text.Trim() == "")
            {
                MessageBox.Show("保卡名称不能为空。");
                return false;
            }
            else if (WarrantyDays.Text.Trim() == "")
            {
                MessageBox.Show("保修天数不能为空。");
                return false;
            }
            else if (!int.TryParse(WarrantyDays.Text.Trim(), out days))
            {
                MessageBox.Show("保修天数必须是整数。");
                return false;
            }


            return true;
        }
        #endregion

        #region 窗体设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnNew starts disabled and is enabled only after a save succeeds.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClose = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.btnNew = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnSave = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.lblNames = new Label();
            this.CardName = new TextBox();
            this.Note = new TextBox();
            this.label1 = new Label();
            this.WarrantyDays = new TextBox();
            this.label2 = new Label();
            this.btnDelete = new ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Image = Resources.close;
            this.btnClose.ImageTransparentColor = Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(52, 22);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = Color.FromArgb(231, 242, 247);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.btnNew,
                this.toolStripSeparator1,
                this.btnSave,
                this.toolStripSeparator2,
                this.btnDelete,
                this.btnClose});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.System;
            this.toolStrip1.Size = new Size(335, 25);
            this.toolStrip1.TabIndex = 11;
            // 
            // btnNew
            // 
            this.btnNew.Enabled = false;
            this.btnNew.Image = Resources.add;
            this.btnNew.ImageTransparentColor = Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(52, 22);
            this.btnNew.Text = "新建";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // btnSave
            // 
            this.btnSave.Image = Resources.save;
            this.btnSave.ImageTransparentColor = Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(52, 22);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // lblNames
            // 
            this.lblNames.AutoSize = true;
            this.lblNames.Location = new Point(30, 45);
            this.lblNames.Name = "lblNames";
            this.lblNames.Size = new Size(65, 12);
            this.lblNames.TabIndex = 12;
            this.lblNames.Text = "保卡名称：";
            // 
            // CardName
            // 
            this.CardName.Location = new Point(101, 41);
            this.CardName.Name = "CardName";
            this.CardName.Size = new Size(157, 21);
            this.CardName.TabIndex = 13;
            // 
            // Note
            // 
            this.Note.Location = new Point(101, 112);
            this.Note.Name = "Note";
            this.Note.Size = new Size(222, 21);
            this.Note.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(30, 116);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "备注：";
            // 
            // WarrantyDays
            // 
            this.WarrantyDays.Location = new Point(101, 78);
            this.WarrantyDays.Name = "WarrantyDays";
            this.WarrantyDays.Size = new Size(157, 21);
            this.WarrantyDays.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(30, 82);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "保修天数：";
            // 
            // btnDelete
            // 
            this.btnDelete.Image = Resources.delete;
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(52, 22);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // InsureCardTypeEditForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(231, 242, 247);
            this.ClientSize = new Size(335, 184);
            this.Controls.Add(this.WarrantyDays);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Note);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CardName);
            this.Controls.Add(this.lblNames);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsureCardTypeEditForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "保卡类型定义";
            this.Load += new EventHandler(this.InsureCardTypeEditForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
