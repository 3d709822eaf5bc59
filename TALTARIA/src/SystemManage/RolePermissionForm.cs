/*
 * Shows roles in a list and, in a panel, one checkbox per module operation grouped in rows by
 * module, and saves which operations the selected role has. ResetForm fetches a pack for role 0 to
 * get roles, modules and operations, rebuilds the checkboxes and binds the roles with nothing
 * selected. Selecting a role fetches its pack and ticks the boxes whose operation IDs it lists.
 * Checkboxes are named "chk_" plus the operation ID, and every handler finds them by that name, so
 * ModuleOperationInfos and the panel's boxes must stay in step. Save sends the selected role with
 * the ticked IDs.
 */
using TALTARIA.Dialogs;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.SystemManage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
namespace TALTARIA.SystemManage
{
	public class RolePermissionForm : Form
	{
		public RolePermissionForm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Operations and modules from the last successful ResetForm; they drive both the checkbox
        /// layout and every lookup by name.
        /// </summary>
        IEnumerable<ModuleOperationInfo> ModuleOperationInfos = null;
        IEnumerable<ModuleInfo> ModuleInfos = null;
        /// <summary>
        /// Last pack received or built. It is shared by load, selection, save and copy, so its
        /// content depends on which of them ran last.
        /// </summary>
        RolePermissionPackInfo dto = null;
        /// <summary>
        /// ID of the last role selected; 0 until a selection with a non-null value arrives. It is
        /// what the copy dialog receives and what is refetched after a copy.
        /// </summary>
        int RoleID;

        private ToolStripContainer toolStripContainer1;
        private ToolStrip toolStrip1;
        private ListBox lstRoles;
        private Panel pnlRolePermission;
        private ToolStripButton btnSave;
        private ToolStripButton btnSelectAll;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnUnSelectAll;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnCopyRole;
        private IContainer components = null;

        private void RolePermissionForm_Load(object sender, EventArgs e)
        {
            ResetForm();
        }

        private void ResetForm()
        {
            // Caps the panel at the size it has now, replacing the maximum set in
            // InitializeComponent.
            pnlRolePermission.MaximumSize = pnlRolePermission.Size;
            RolePermissionServiceProxy proxy = new RolePermissionServiceProxy();
            try
            {
                proxy.Open();
                // This call supplies the role list, modules and module operations used below;
                // per-role selections are fetched when a role is picked.
                dto = proxy.GetRolePermissionPackInfo(0);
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
            // With no roles there is nothing to save, so Save is disabled.
            if (dto.RoleInfos.Count() == 0)
            {
                btnSave.Enabled = false;
            }
            ModuleOperationInfos = dto.ModuleOperationInfos;
            ModuleInfos = dto.ModuleInfos;
            // The checkboxes must exist before a role can be selected, because UpdateUI looks them
            // up by name. Old checkboxes go first; otherwise a second set with the same names is
            // added and lookups by name would find the old ones. A failed load keeps them, with
            // the operations they belong to.
            this.pnlRolePermission.Controls.Clear();
            RenderRolePermission();
            // The handler is detached while DataSource is set and the selection cleared. Binding a
            // list selects its first item, which would otherwise fetch that role's permissions;
            // reattaching afterwards means only later selection changes trigger a fetch.
            lstRoles.SelectedIndexChanged -= lstRoles_SelectedIndexChanged;
            this.lstRoles.DataSource = dto.RoleInfos;
            lstRoles.SelectedIndex = -1;
            lstRoles.SelectedIndexChanged += lstRoles_SelectedIndexChanged;
        }

		private void btnSave_Click(object sender, EventArgs e)
		{
            if (lstRoles.Items.Count == 0)
                return;

            // No role selected: a message is shown and nothing is sent.
            if (lstRoles.SelectedIndex == -1)
            {
                MessageBox.Show("请选择角色再保存！");
            }
            else
            {
                // A new pack replaces dto and carries only the selected role and the ticked
                // operation IDs.
                dto = new RolePermissionPackInfo();
                dto.RoleInfo = lstRoles.SelectedItem as RoleInfo;
                IList<int> selectIDs = new List<int>();
                foreach (ModuleOperationInfo moduleOperationInfo in ModuleOperationInfos)
                {
                    // Each operation's checkbox was created by RenderRolePermission under this
                    // name; operation 12, for example, is read from chk_12.
                    CheckBox check = pnlRolePermission.Controls["chk_" + moduleOperationInfo.ID.ToString()] as CheckBox;
                    if (check.Checked)
                    {
                        selectIDs.Add(moduleOperationInfo.ID);
                    }
                }
                dto.SelectedModuleOperationIDs = selectIDs;
                RolePermissionServiceProxy proxy = new RolePermissionServiceProxy();
                try
                {
                    proxy.Open();
                    proxy.UpdateRolePermission(dto);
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
                MessageBox.Show("保存成功!");
            }	
		}

        /// <summary>
        /// Lays out one row per module. A label sits at left 10, top index*22+10, and the module's
        /// operations follow as checkboxes from left 185, 100 pixels apart, 2 pixels above the
        /// label. For the third module (index 2), the label is at top 54 and its second operation
        /// at left 285, top 52. Controls are collected first and added in one AddRange.
        /// </summary>
        private void RenderRolePermission()
        {
            int index = 0;
            IList<Control> controls = new List<Control>();
            foreach (ModuleInfo moduleInfo in ModuleInfos)
            {
                Label label = new Label();

                label.Left = 10;
                label.Top = index * 22 + 10;
                label.Text = moduleInfo.DisplayName;
                label.AutoSize = true;
                controls.Add(label);
                int j = 0;
                foreach (ModuleOperationInfo moduleOperationInfo in ModuleOperationInfos)
                {
                    // Each module scans the full operation list and keeps the entries whose
                    // ModuleID matches its ID; j counts only matches, so columns stay packed.
                    if (moduleOperationInfo.ModuleID.Equals(moduleInfo.ID))
                    {
                        CheckBox checkbox = new CheckBox();
                        checkbox.Name = "chk_" + moduleOperationInfo.ID.ToString();
                        checkbox.Left = 185 + j * 100;
                        checkbox.Top = label.Top - 2;
                        checkbox.AutoSize = true;
                        checkbox.Text = moduleOperationInfo.OperationDisplayName;
                        controls.Add(checkbox);
                        j++;
                    }
                }
                index++;
            }
            SuspendLayout();
            this.pnlRolePermission.Controls.AddRange(controls.ToArray());
            ResumeLayout(false);
        }

        private void lstRoles_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ReloadServerData();
        }

        private void ReloadServerData()
        {
            // SelectedValue is null when no role is selected, for example after ResetForm clears
            // the selection; then nothing is fetched.
            if (lstRoles.SelectedValue == null) return;
            // ValueMember is ID, so SelectedValue is the selected RoleInfo's ID.
            RoleID = (int)lstRoles.SelectedValue;
            RolePermissionServiceProxy proxy = new RolePermissionServiceProxy();
            try
            {
                proxy.Open();
                dto = proxy.GetRolePermissionPackInfo(RoleID);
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
            if (dto != null && dto.SelectedModuleOperationIDs.Count() >= 0)
            {
                UpdateUI(RoleID, dto.SelectedModuleOperationIDs);
            }
        } 

        /// <summary>
        /// Every box is first cleared, then ticked if its operation ID appears in the selected
        /// list, so ticks from a previously shown role never carry over.
        /// </summary>
        private void UpdateUI(int roleID, IEnumerable<int> selectedModuleOperationIDs)
        {
            // Null until ResetForm has loaded the lists, so a selection before that changes
            // nothing.
            if (ModuleOperationInfos == null) return;
            foreach (ModuleOperationInfo moduleOperationInfo in ModuleOperationInfos)
            {
                CheckBox checkbox = pnlRolePermission.Controls[ "chk_" + moduleOperationInfo.ID.ToString()] as CheckBox;
                checkbox.Checked = false;
                foreach (int selectedModuleOperationID in selectedModuleOperationIDs)
                {
                    if (moduleOperationInfo.ID.Equals(selectedModuleOperationID))
                    {
                        checkbox.Checked = true;
                    }
                }
            }
		}

        private void btnSelectAll_Click(object sender, System.EventArgs e)
        {
            UpdateAllCheckBoxState(true);
        }

        private void btnUnSelectAll_Click(object sender, System.EventArgs e)
        {
            UpdateAllCheckBoxState(false);
        }

        /// <summary>
        /// Changes only the checkboxes on screen; nothing is sent until Save is clicked.
        /// </summary>
        private void UpdateAllCheckBoxState(bool isChecked)
        {
            foreach (ModuleOperationInfo moduleOperationInfo in ModuleOperationInfos)
            {
                CheckBox checkbox = pnlRolePermission.Controls["chk_" + moduleOperationInfo.ID.ToString()] as CheckBox;
                checkbox.Checked = isChecked;
            }
        }

        /// <summary>
        /// Refresh re-runs the whole load: lists, checkboxes and role binding, ending with no role
        /// selected.
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            ResetForm();
        }

        private void btnCopyRole_Click(object sender, System.EventArgs e)
        {
            // The dialog is handed the role last selected in the list.
            CopyRoleView dialog = new CopyRoleView();
            dialog._RoleID = this.RoleID;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                RolePermissionServiceProxy proxy = new RolePermissionServiceProxy();
                try
                {
                    proxy.Open();
                    // After the dialog returns OK, the same role's permissions are fetched again
                    // and shown, as ReloadServerData does.
                    dto = proxy.GetRolePermissionPackInfo(RoleID);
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
                if (dto != null && dto.SelectedModuleOperationIDs.Count() >= 0)
                {
                    UpdateUI(RoleID, dto.SelectedModuleOperationIDs);
                }
            }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RolePermissionForm));
            this.toolStripContainer1 = new ToolStripContainer();
            this.pnlRolePermission = new Panel();
            this.lstRoles = new ListBox();
            this.toolStrip1 = new ToolStrip();
            this.btnSelectAll = new ToolStripButton();
            this.btnUnSelectAll = new ToolStripButton();
            this.btnRefresh = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnSave = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnCopyRole = new ToolStripButton();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pnlRolePermission);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.lstRoles);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.ContentPanel.Size = new Size(775, 415);
            this.toolStripContainer1.Dock = DockStyle.Fill;
            this.toolStripContainer1.Location = new Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new Size(775, 415);
            this.toolStripContainer1.TabIndex = 19;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanelVisible = false;
            // 
            // pnlRolePermission
            // 
            this.pnlRolePermission.AutoScroll = true;
            this.pnlRolePermission.BackColor = Color.White;
            this.pnlRolePermission.BackgroundImageLayout = ImageLayout.Center;
            this.pnlRolePermission.Dock = DockStyle.Fill;
            this.pnlRolePermission.Location = new Point(241, 25);
            this.pnlRolePermission.MaximumSize = new Size(2000, 0);
            this.pnlRolePermission.Name = "pnlRolePermission";
            this.pnlRolePermission.Size = new Size(534, 390);
            this.pnlRolePermission.TabIndex = 13;
            // 
            // lstRoles
            // 
            this.lstRoles.DisplayMember = "DisplayName";
            this.lstRoles.Dock = DockStyle.Left;
            this.lstRoles.FormattingEnabled = true;
            this.lstRoles.ItemHeight = 12;
            this.lstRoles.Location = new Point(0, 25);
            this.lstRoles.Name = "lstRoles";
            this.lstRoles.Size = new Size(241, 390);
            this.lstRoles.TabIndex = 12;
            this.lstRoles.ValueMember = "ID";
            this.lstRoles.SelectedIndexChanged += new EventHandler(this.lstRoles_SelectedIndexChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnSelectAll,
            this.btnUnSelectAll,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnSave,
            this.toolStripSeparator2,
            this.btnCopyRole});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(775, 25);
            this.toolStrip1.TabIndex = 11;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Image = (Image)resources.GetObject("btnSelectAll.Image");
            this.btnSelectAll.ImageTransparentColor = Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(52, 22);
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Image = (Image)resources.GetObject("btnUnSelectAll.Image");
            this.btnUnSelectAll.ImageTransparentColor = Color.Magenta;
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new Size(76, 22);
            this.btnUnSelectAll.Text = "取消全选";
            this.btnUnSelectAll.Click += new EventHandler(this.btnUnSelectAll_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = TALTARIA.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(52, 22);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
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
            this.btnSave.Size = new Size(52, 22);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // btnCopyRole
            // 
            this.btnCopyRole.Image = TALTARIA.Properties.Resources.shell32217;
            this.btnCopyRole.ImageTransparentColor = Color.Magenta;
            this.btnCopyRole.Name = "btnCopyRole";
            this.btnCopyRole.Size = new Size(76, 22);
            this.btnCopyRole.Text = "复制权限";
            this.btnCopyRole.Click += new EventHandler(this.btnCopyRole_Click);
            // 
            // RolePermissionForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(775, 415);
            this.Controls.Add(this.toolStripContainer1);
            this.Cursor = Cursors.Default;
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "RolePermissionForm";
            this.Text = "角色权限";
            this.Load += new EventHandler(this.RolePermissionForm_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
