/*
 * Shows one brand-device record in a dialog, where it can be loaded, edited, created or deleted
 * through BrandDeviceServiceProxy. Load fetches a pack with the brand list and, for a non-zero id,
 * the record itself. Save validates the controls, builds an entity from them, and then creates or
 * updates it depending on id. Delete removes the record by id. The id property is the shared
 * state: callers set it, and New resets it to 0. Each service call opens a fresh proxy, closes it
 * on success, and aborts it and shows the message on any exception.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.Utils;
using TALTARIA.UI.Forms;

namespace TALTARIA.BaseData
{
    /// <summary>
    /// DialogResult becomes OK only after a successful delete and Cancel on Close, while a save
    /// leaves it unset and keeps the form open.
    /// </summary>
    public class BrandDeviceEditForm : Form
    {
        private ToolStripButton btnClose;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnSave;
        private ToolStripSeparator toolStripSeparator2;
        private Label lblNames;
        private Label label1;
        private CheckBox chkIsEnabled;
        private ToolStripButton btnNew;
        private ComboBox ddlBrandNames;
        private TextBox txtFamilyNames;
        private Label label2;
        private TextBox txtDeviceNames;
        private Label label3;
        private Label lblUpdateTime;
        private Label label5;
        private Label lblUpdateUser;
        private Label label7;
        private TextBox txtNote;
        private Label label8;
        private TextBox txtColor;
        private Label label4;
        private TextBox txtMisc;
        private Label label6;
        /// <summary>
        /// 0 for a new record. Set it before the form loads, because Load reads it once.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// This container is disposed in Dispose, but InitializeComponent never assigns it, so it
        /// stays null here.
        /// </summary>
        private IContainer components = null;

        public BrandDeviceEditForm()
        {
            InitializeComponent();
        }

        private void BrandDeviceEditForm_Load(object sender, EventArgs e)
        {
            // A new proxy is created per call because a closed or aborted WCF channel cannot be
            // opened again.
            var client = new BrandDeviceServiceProxy();
            BrandDevicePackInfo pack = null;
            try
            {
                client.Open();
                // The pack is fetched even when id is 0, because the brand list for the combo
                // comes from it.
                pack = client.GetBrandDevicePackInfo(id);
                client.Close();
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                // Abort rather than Close, because Close on a faulted WCF channel throws again.
                // Returning leaves the combo unbound.
                client.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                client.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                // This general catch has to stay after the specific ones, since the language
                // rejects a broader catch placed before a narrower one.
                client.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // 设置ComboBox的DataSource
            ddlBrandNames.DataSource = pack.BrandInfos.OrderBy(p => p.Names).ToList();
            // An id of 0 means a new record. Only a non-zero id reads BrandDeviceInfo from the
            // pack, so its fields are left untouched for new records.
            if (id != 0)
            {
                // This matches on the ValueMember "ID". It only works after the DataSource is
                // bound above.
                ddlBrandNames.SelectedValue = pack.BrandDeviceInfo.BrandID;
                txtDeviceNames.Text = pack.BrandDeviceInfo.DeviceNames;
                txtColor.Text = pack.BrandDeviceInfo.Color;
                txtFamilyNames.Text = pack.BrandDeviceInfo.FamilyNames;
                txtMisc.Text = pack.BrandDeviceInfo.Misc;
                txtNote.Text = pack.BrandDeviceInfo.Note;
                // ToString uses the current culture's date and time format.
                lblUpdateTime.Text = pack.BrandDeviceInfo.UpdateTime.ToString();
                lblUpdateUser.Text = pack.BrandDeviceInfo.UpdateUser;
                chkIsEnabled.Checked = pack.BrandDeviceInfo.IsEnabled;
            }
            else
            {
                // Binding a DataSource selects the first brand. Clearing it makes the user choose
                // one, and ValidateForm rejects the empty text.
                ddlBrandNames.SelectedIndex = -1;                
            }              
        }

        /// <summary>
        /// GetDeviceInfo copies id into the entity's ID, so an update targets the record that Load
        /// fetched.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks for required fields run before the entity is built, then ValidationHelper
            // checks the built entity.
            if (!ValidateForm()) return;
            var info = GetDeviceInfo();
            if (!ValidationHelper.ValidateEntity(info, this)) return;
            var client = new BrandDeviceServiceProxy();
            try
            {
                client.Open();
                // Only id chooses the service method. The entity looks the same for both calls
                // apart from its ID.
                if (id == 0)
                    client.CreateBrandDevice (info);
                else
                    client.UpdateBrandDevice (info);
                client.Close();
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                client.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                client.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                client.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            // After a save, Save stays disabled until New is pressed, which also resets id.
            btnNew.Enabled = true;
            // id stays 0 after a create, so a second press of Save would call CreateBrandDevice
            // again with the same data. Disabling the button blocks that.
            btnSave.Enabled = false;
            MessageBox.Show("保存成功！");
        }



        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it. Cancel tells the caller nothing was
            // confirmed.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show("确实要删除该记录吗?", "删除确认", MessageBoxButtons.OKCancel);
            // Only an explicit OK proceeds. Cancel or closing the box leaves everything unchanged.
            if (result != DialogResult.OK) return;
            var client = new BrandDeviceServiceProxy();
            try
            {
                client.Open();
                // The record removed is the one whose id the form holds.
                client.DeleteBrandDevice(id);
                client.Close();
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                client.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                client.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                client.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            // OK is only reached when the service call did not throw.
            DialogResult = DialogResult.OK;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            FormsUtil.ClearForm(this);
            // Resetting id makes the next save call CreateBrandDevice instead of
            // UpdateBrandDevice.
            id = 0;
            // This reverses the toggling at the end of btnSave_Click, so exactly one of New and
            // Save is enabled after either handler runs.
            btnNew.Enabled = false;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Reads every editable control into a new entity, with no checks of its own, so
        /// btnSave_Click calls ValidateForm first.
        /// </summary>
        private BrandDeviceInfo GetDeviceInfo()
        {
            var info = new BrandDeviceInfo();
            info.ID = id;
            // ValidateForm has already ensured a brand is selected, so SelectedValue here holds a
            // brand ID.
            info.BrandID = Convert.ToInt32(ddlBrandNames.SelectedValue);
            // Because DisplayMember is "Names", Text is the chosen brand's Names value.
            info.BrandNames = ddlBrandNames.Text;
            // These are the same trims ValidateForm applies, so stored values have no surrounding
            // spaces.
            info.DeviceNames = txtDeviceNames.Text.Trim();
            info.FamilyNames = txtFamilyNames.Text.Trim();
            info.Color = txtColor.Text.Trim();
            info.Misc = txtMisc.Text.Trim();
            info.Note = txtNote.Text.Trim();
            info.IsEnabled = chkIsEnabled.Checked;
            // The editor name comes from the current session at save time, not from the label
            // loaded with the record.
            info.UpdateUser = Common.Context.SessionProvider.CurrentSession().LoginEmployee.DisplayName;
            return info;
        }

        /// <summary>
        /// Checks the brand, device names and family names in that order, stops at the first empty
        /// one and shows its message. Color, misc and note may be empty.
        /// </summary>
        private bool ValidateForm()
        {
            // With the DropDownList style, Text is the display text of the selected item, so it is
            // empty when SelectedIndex is -1.
            if (ddlBrandNames.Text.Trim() == "")
            {
                MessageBox.Show("品牌名称不能为空！");
                return false;
            }
            // Trimming makes a value of only spaces count as empty.
            if (string.IsNullOrEmpty(txtDeviceNames.Text.Trim()))
            {
                MessageBox.Show("设备名称不能为空！");
                return false;
            }
            if (string.IsNullOrEmpty(txtFamilyNames.Text.Trim()))
            {
                MessageBox.Show("型号名称不能为空！");
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The delete button is created inline in AddRange with btnDelete_Click as its handler, so
        /// it has no field. btnNew starts disabled, so only Save is active on first show.
        /// DropDownList limits the combo to listed brands. The Load handler is attached last.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(BrandDeviceEditForm));
            btnClose = new ToolStripButton();
            toolStrip1 = new ToolStrip();
            btnNew = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btnSave = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            lblNames = new Label();
            label1 = new Label();
            chkIsEnabled = new CheckBox();
            ddlBrandNames = new ComboBox();
            txtFamilyNames = new TextBox();
            label2 = new Label();
            txtDeviceNames = new TextBox();
            label3 = new Label();
            lblUpdateTime = new Label();
            label5 = new Label();
            lblUpdateUser = new Label();
            label7 = new Label();
            txtNote = new TextBox();
            label8 = new Label();
            txtColor = new TextBox();
            label4 = new Label();
            txtMisc = new TextBox();
            label6 = new Label();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // btnClose
            btnClose.Image = Properties.Resources.close;
            btnClose.ImageTransparentColor = Color.Magenta;
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(52, 22);
            btnClose.Text = "关闭";
            btnClose.Click += btnClose_Click;
            // toolStrip1
            toolStrip1.BackColor = Color.FromArgb(231, 242, 247);
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnNew, toolStripSeparator1, btnSave, toolStripSeparator2,
                new ToolStripButton("删除", Properties.Resources.delete, btnDelete_Click), btnClose });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RenderMode = ToolStripRenderMode.System;
            toolStrip1.Size = new Size(514, 25);
            toolStrip1.TabIndex = 11;
            // btnNew
            btnNew.Enabled = false;
            btnNew.Image = Properties.Resources.add;
            btnNew.ImageTransparentColor = Color.Magenta;
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(52, 22);
            btnNew.Text = "新建";
            btnNew.Click += btnNew_Click;
            // toolStripSeparator1
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // btnSave
            btnSave.Image = Properties.Resources.save;
            btnSave.ImageTransparentColor = Color.Magenta;
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(52, 22);
            btnSave.Text = "保存";
            btnSave.Click += btnSave_Click;
            // toolStripSeparator2
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 25);
            // lblNames
            lblNames.AutoSize = true;
            lblNames.Location = new Point(30, 45);
            lblNames.Name = "lblNames";
            lblNames.Size = new Size(65, 12);
            lblNames.TabIndex = 12;
            lblNames.Text = "品牌名称：";
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(284, 46);
            label1.Name = "label1";
            label1.Size = new Size(65, 12);
            label1.TabIndex = 16;
            label1.Text = "是否启用：";
            // chkIsEnabled
            chkIsEnabled.AutoSize = true;
            chkIsEnabled.Location = new Point(354, 46);
            chkIsEnabled.Name = "chkIsEnabled";
            chkIsEnabled.Size = new Size(15, 14);
            chkIsEnabled.TabIndex = 22;
            chkIsEnabled.UseVisualStyleBackColor = true;
            // ddlBrandNames
            ddlBrandNames.DisplayMember = "Names";
            ddlBrandNames.DropDownHeight = 400;
            ddlBrandNames.DropDownStyle = ComboBoxStyle.DropDownList;
            ddlBrandNames.FormattingEnabled = true;
            ddlBrandNames.IntegralHeight = false;
            ddlBrandNames.Location = new Point(101, 41);
            ddlBrandNames.Name = "ddlBrandNames";
            ddlBrandNames.Size = new Size(157, 20);
            ddlBrandNames.TabIndex = 50;
            ddlBrandNames.TabStop = false;
            ddlBrandNames.ValueMember = "ID";
            // txtFamilyNames
            txtFamilyNames.Location = new Point(101, 71);
            txtFamilyNames.Name = "txtFamilyNames";
            txtFamilyNames.Size = new Size(157, 21);
            txtFamilyNames.TabIndex = 52;
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(31, 74);
            label2.Name = "label2";
            label2.Size = new Size(65, 12);
            label2.TabIndex = 51;
            label2.Text = "型号名称：";
            // txtDeviceNames
            txtDeviceNames.Location = new Point(354, 71);
            txtDeviceNames.Name = "txtDeviceNames";
            txtDeviceNames.Size = new Size(132, 21);
            txtDeviceNames.TabIndex = 54;
            // label3
            label3.AutoSize = true;
            label3.Location = new Point(284, 75);
            label3.Name = "label3";
            label3.Size = new Size(65, 12);
            label3.TabIndex = 53;
            label3.Text = "设备名称：";
            // lblUpdateTime
            lblUpdateTime.AutoSize = true;
            lblUpdateTime.Location = new Point(355, 160);
            lblUpdateTime.Name = "lblUpdateTime";
            lblUpdateTime.Size = new Size(53, 12);
            lblUpdateTime.TabIndex = 55;
            lblUpdateTime.Text = "修改时间";
            // label5
            label5.AutoSize = true;
            label5.Location = new Point(284, 159);
            label5.Name = "label5";
            label5.Size = new Size(65, 12);
            label5.TabIndex = 56;
            label5.Text = "修改时间：";
            // lblUpdateUser
            lblUpdateUser.AutoSize = true;
            lblUpdateUser.Location = new Point(99, 160);
            lblUpdateUser.Name = "lblUpdateUser";
            lblUpdateUser.Size = new Size(41, 12);
            lblUpdateUser.TabIndex = 57;
            lblUpdateUser.Text = "修改人";
            // label7
            label7.AutoSize = true;
            label7.Location = new Point(30, 160);
            label7.Name = "label7";
            label7.Size = new Size(65, 12);
            label7.TabIndex = 58;
            label7.Text = "修 改 人：";
            // txtNote
            txtNote.Location = new Point(101, 128);
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(385, 21);
            txtNote.TabIndex = 60;
            // label8
            label8.AutoSize = true;
            label8.Location = new Point(31, 133);
            label8.Name = "label8";
            label8.Size = new Size(65, 12);
            label8.TabIndex = 59;
            label8.Text = "备    注：";
            // txtColor
            txtColor.Location = new Point(354, 99);
            txtColor.Name = "txtColor";
            txtColor.Size = new Size(132, 21);
            txtColor.TabIndex = 64;
            // label4
            label4.AutoSize = true;
            label4.Location = new Point(284, 103);
            label4.Name = "label4";
            label4.Size = new Size(65, 12);
            label4.TabIndex = 63;
            label4.Text = "颜    色：";
            // txtMisc
            txtMisc.Location = new Point(101, 99);
            txtMisc.Name = "txtMisc";
            txtMisc.Size = new Size(157, 21);
            txtMisc.TabIndex = 62;
            // label6
            label6.AutoSize = true;
            label6.Location = new Point(31, 102);
            label6.Name = "label6";
            label6.Size = new Size(65, 12);
            label6.TabIndex = 61;
            label6.Text = "内    存：";
            // BrandDeviceEditForm
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(231, 242, 247);
            ClientSize = new Size(514, 193);
            Controls.Add(txtColor);
            Controls.Add(label4);
            Controls.Add(txtMisc);
            Controls.Add(label6);
            Controls.Add(txtNote);
            Controls.Add(label8);
            Controls.Add(label7);
            Controls.Add(lblUpdateUser);
            Controls.Add(label5);
            Controls.Add(lblUpdateTime);
            Controls.Add(txtDeviceNames);
            Controls.Add(label3);
            Controls.Add(txtFamilyNames);
            Controls.Add(label2);
            Controls.Add(ddlBrandNames);
            Controls.Add(chkIsEnabled);
            Controls.Add(label1);
            Controls.Add(lblNames);
            Controls.Add(toolStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "BrandDeviceEditForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "品牌设备定义";
            Load += BrandDeviceEditForm_Load;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
