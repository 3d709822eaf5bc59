/*
 * Edits one employee record through EmployeeServiceProxy, with the caller setting id before the
 * form is shown (0 means a new record). On Load the form fetches roles, groups and, for an
 * existing id, the employee itself, then fills the controls. Save, delete and password reset each
 * open a proxy, make one call, close it, and on any exception abort the proxy and show the
 * message. For internal employees the Validating handlers check the number or name against the HR
 * lookup and record failures in errorProvider1, which btnSave_Click reads before its own field
 * checks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.SystemManage;
using Infrastructure.Encryption;
using System.ServiceModel;
using TALTARIA.Common.Context;

namespace TALTARIA.SystemManage
{
    /// <summary>
    /// 员工编辑对话框类。
    /// </summary>
    public partial class EmployeeEditForm : Form
    {
        /// <summary>
        /// Record key passed to every service call; 0 selects the create path in btnSave_Click and
        /// the blank-form branch in InitFormData.
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// Selected organisation node. Node is read-only, so this changes only through
        /// InitFormData, btnNode_Click or btnNew_Click; 0 means none chosen and makes ValidateForm
        /// fail.
        /// </summary>
        private int _NodeID = 0;
        public EmployeeEditForm()
        {
            InitializeComponent();
        }

        private void EmployeeEditForm_Load(object sender, EventArgs e)
        {
            EmployeeServiceProxy proxy = new EmployeeServiceProxy();
            EmployeePackInfo dto;

            // If the fetch fails, the method returns before InitFormData, so both combo boxes stay
            // unbound and the form shows empty.
            try
            {
                proxy.Open();
                dto = proxy.GetEmployeePackInfo(id);
                proxy.Close();
            }
            catch (CommunicationException cex)
            {
                proxy.Abort();
                MessageBox.Show(cex.Message);
                return;
            }
            catch (TimeoutException tex)
            {
                proxy.Abort();
                MessageBox.Show(tex.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            InitFormData(dto);
        }

        private void InitFormData(EmployeePackInfo dto)
        {
            role.DataSource = dto.RoleInfos;

            // A copy is made so the placeholder does not go into dto.GroupsInfos. The placeholder
            // at index 0 has ID 0, which lets "no group" be picked; GetEmployeeInfo treats only
            // index above 0 as a real group.
            IList<GroupsInfo> join = new List<GroupsInfo>(dto.GroupsInfos);
            join.Insert(0, new GroupsInfo() { ID = 0, Names = "" });
            Groups.DataSource = join;

            if (id != 0)
            {
                EmployeeNo.Text = dto.EmployeeInfo.EmployeeNo;
                AccessLevel.Text = dto.EmployeeInfo.AccessLevel.ToString();
                Names.Text = dto.EmployeeInfo.Names;
                DisplayName.Text = dto.EmployeeInfo.DisplayName;
                Password.Text = dto.EmployeeInfo.Password;
                MobileNo.Text = dto.EmployeeInfo.MobileNo;
                RtxNo.Text = dto.EmployeeInfo.RtxNo;
                Email.Text = dto.EmployeeInfo.Email;
                IsDisable.Checked = dto.EmployeeInfo.IsDisable;
                IsDimission.Checked = dto.EmployeeInfo.IsDimission;
                // Type 0 checks rdoType1; any other value checks rdoType2.
                rdoType1.Checked = dto.EmployeeInfo.Type == 0;
                rdoType2.Checked = !rdoType1.Checked;
                Note.Text = dto.EmployeeInfo.Note;
                chkIsAllowLogin.Checked = dto.EmployeeInfo.IsAllowLogin;
                PartnershipType.Text = dto.EmployeeInfo.PartnershipType;
                cbIsOut.Checked = dto.EmployeeInfo.IsOut;

                // A stored date equal to the picker's MaxDate is not copied in, so the picker
                // keeps whatever value it already has.
                if(!dto.EmployeeInfo.DimissionDate.Equals(DimissionDate.MaxDate))
                    DimissionDate.Value = dto.EmployeeInfo.DimissionDate;

                Node.Text = dto.EmployeeInfo.NodeNames;
                _NodeID = dto.EmployeeInfo.NodeID;
                role.SelectedValue = dto.EmployeeInfo.RoleID;

                // A groupsID of 0 leaves the list with no selection rather than on the blank
                // placeholder; both read back as 0.
                if (dto.EmployeeInfo.groupsID != 0)
                    Groups.SelectedValue = dto.EmployeeInfo.groupsID;
                else
                    Groups.SelectedIndex = -1;
            }
            else
            {
                chkIsAllowLogin.Checked = false;
                role.SelectedIndex = -1;
                Groups.SelectedIndex = -1;
                Password.Text = "0000";
                btnDelete.Enabled = false;
                btnResetPass.Enabled = false;
                // ValidateForm treats DateTime.MinValue as "no date" when IsDimission is checked.
                DimissionDate.Value = DateTime.MinValue;
            }
        }

        /// <summary>
        /// Reads the error that a Validating handler left on the control. A non-empty message is
        /// shown and stops the save.
        /// </summary>
        private bool ValidateEmployee(Control control)
        {
            string msg = errorProvider1.GetError(control);
            if (!string.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg);
                return false;
            }
            else
                return true;

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Runs pending Validating handlers, so an HR lookup error for the number or name is
            // recorded before errorProvider1 is read below.
            this.Validate();

            if (!ValidateEmployee(EmployeeNo))
                return;

            if (!ValidateEmployee(DisplayName))
                return;

            if (!ValidateForm())
                return;

            EmployeeInfo dto = GetEmployeeInfo();

            // A password shorter than 32 characters is encrypted here; a longer one is sent
            // unchanged. The value loaded from the record is copied into Password in InitFormData,
            // so re-saving an existing employee skips this step if that value is 32 characters or
            // more. A new "0000" (4 characters) is always encrypted.
            if(dto.Password.Length < 32)
                dto.Password = EncryptionFactory.CreateEncryption(EncryptionMode.Simple).Encrypt(dto.Password);

            EmployeeServiceProxy proxy = new EmployeeServiceProxy();

            try
            {
                proxy.Open();

                if (id == 0)
                    proxy.CreateEmployee(dto);
                else
                    proxy.UpdateEmployee(dto);


                proxy.Close();
            }
            catch (CommunicationException cex)
            {
                proxy.Abort();
                MessageBox.Show(cex.Message);
                return;
            }
            catch (TimeoutException tex)
            {
                proxy.Abort();
                MessageBox.Show(tex.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // Save is disabled after success, and id is not changed by a create. The form stays in
            // this state until btnNew_Click clears it or the user closes it.
            btnNew.Enabled = true;
            btnSave.Enabled = false;
            btnDelete.Enabled = false;
            btnResetPass.Enabled = false;
            MessageBox.Show("保存成功！");
        }

        private EmployeeInfo GetEmployeeInfo()
        {
            EmployeeInfo info = new EmployeeInfo();
            info.ID = id;
            info.EmployeeNo = EmployeeNo.Text.Trim();

            // An empty box leaves AccessLevel at its default. Any other text goes to int.Parse,
            // which relies on the NumberTextBox allowing no decimals (DecimalDigits is 0).
            if (AccessLevel.Text != "")
                info.AccessLevel = int.Parse(AccessLevel.Text);

            info.Names = Names.Text.Trim();
            info.DisplayName = DisplayName.Text.Trim();
            info.Password = Password.Text.Trim();
            info.MobileNo = MobileNo.Text.Trim();
            info.RtxNo = RtxNo.Text.Trim();
            info.Email = Email.Text.Trim();
            info.IsDisable = IsDisable.Checked;
            info.IsDimission = IsDimission.Checked;
            info.DimissionDate = DimissionDate.Value;
            // Needs a current session with a logged-in employee. The display name of that user,
            // not the edited one, is recorded.
            info.UpdateUser = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
            info.Note = Note.Text.Trim();
            info.NodeID = this._NodeID;
            info.Type = (byte)(rdoType1.Checked ? 0 : 1);
            info.PartnershipType = PartnershipType.Text.Trim();
            info.IsAllowLogin = chkIsAllowLogin.Checked;
            info.IsOut = cbIsOut.Checked;

            // With no role selected, RoleID keeps its default. ValidateForm blocks that case for
            // Save, but btnResetPass_Click does not run ValidateForm.
            if (role.SelectedIndex < 0)
            { }
            else
            {
                info.RoleID = (int)role.SelectedValue;
            }

            // Index 0 is the placeholder and -1 is no selection, so both map to 0. For example,
            // with list [blank, group ID 5], index 1 gives 5.
            if (Groups.SelectedIndex > 0)
                info.groupsID = (int)Groups.SelectedValue;
            else
                info.groupsID = 0;

            return info;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog.
            DialogResult = DialogResult.Cancel;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确实要删除该记录吗?", "删除确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            EmployeeServiceProxy proxy = new EmployeeServiceProxy();

            try
            {
                proxy.Open();
                proxy.DeleteEmployee(id);
                proxy.Close();
            }
            catch (CommunicationException cex)
            {
                proxy.Abort();
                MessageBox.Show(cex.Message);
                return;
            }
            catch (TimeoutException tex)
            {
                proxy.Abort();
                MessageBox.Show(tex.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // OK tells the caller a deletion happened. The form closes only after the service call
            // succeeds.
            DialogResult = DialogResult.OK;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // _NodeID is cleared with the node box, so the new record needs a node picked.
            TALTARIA.Utils.FormsUtil.ClearForm(this);
            // ClearForm empties the password box too, so the default is put back after clearing.
            Password.Text = "0000";
            id = 0;
            _NodeID = 0;
            btnNew.Enabled = false;
            btnSave.Enabled = true;
            btnResetPass.Enabled = false;
            rdoType1.Checked = true;
        }

        /// <summary>
        /// Returns null for every failure as well as for a null service result. Callers cannot tell
        /// a missing employee from a lookup error.
        /// </summary>
        private object[] GetEmployeeInfoFromHR(string query)
        {
            object[] results = null;

            EmployeeServiceProxy proxy = new EmployeeServiceProxy();

            try
            {
                proxy.Open();
                results = proxy.GetEmployeeInfoFromHR(query);
                proxy.Close();
            }
            catch (CommunicationException)
            {
                proxy.Abort();
                return null;
            }
            catch (TimeoutException)
            {
                proxy.Abort();
                return null;
            }
            catch (Exception)
            {
                proxy.Abort();              
                return null;
            }

            return results;
        }

        private void EmployeeNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The HR lookup applies only while rdoType1 is checked, and an empty box is skipped.
            // e.Cancel is never set, so focus can still leave the control when a lookup fails.
            if (!rdoType1.Checked)
                return;

            string query = EmployeeNo.Text.Trim();

            if (query == "")
                return;

            object[] args = GetEmployeeInfoFromHR(query);

            if (args == null)
            {
                // The recorded error blocks Save later through ValidateEmployee.
                errorProvider1.SetError(EmployeeNo, "此工号在人力系统中不存在。");
            }
            else
            {
                // Clear removes errors from every control, including one left on DisplayName.
                errorProvider1.Clear();
                // args[1] is used as the employee number, padded on the left to five digits: "123"
                // becomes "00123". args[0] is used as the name.
                EmployeeNo.Text = args[1].ToString().PadLeft(5,'0');
                DisplayName.Text = args[0].ToString();
            }
        }

        /// <summary>
        /// Searches the HR lookup by the typed name and fills only EmployeeNo from the result. It
        /// follows the same type and empty-text rules as EmployeeNo_Validating.
        /// </summary>
        private void DisplayName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!rdoType1.Checked)
                return;

            string query = DisplayName.Text.Trim();

            if (query == "")
                return;

            object[] args = GetEmployeeInfoFromHR(query);

            if (args == null)
            {
                errorProvider1.SetError(DisplayName, "此工号在人力系统中不存在。");
            }
            else
            {
                errorProvider1.Clear();
                EmployeeNo.Text = args[1].ToString().PadLeft(5, '0');
            }
        }

        /// <summary>
        /// The checks run in a fixed order, and only the first failing field is reported. The
        /// employee number is required only for rdoType1.
        /// </summary>
        private bool ValidateForm()
        {
            if (rdoType1.Checked && EmployeeNo.Text.Trim() == "")
            {
                MessageBox.Show("工号不能为空。");
                return false;
            }

            if (DisplayName.Text.Trim() == "")
            {
                MessageBox.Show("姓名不能为空。");
                return false;
            }

            if (Names.Text.Trim() == "")
            {
                MessageBox.Show("帐号不能为空。");
                return false;
            }

            if (Password.Text.Trim() == "")
            {
                MessageBox.Show("密码不能为空。");
                return false;
            }

            if (_NodeID == 0)
            {
                MessageBox.Show("机构不能为空。");
                return false;
            }

            if (role.SelectedIndex < 0)
            {
                MessageBox.Show("角色不能为空。");
                return false;
            }

            if (AccessLevel.Text == "")
            {
                MessageBox.Show("查询级别不能为空。");
                return false;
            }

            // A leaving date is required only when IsDimission is checked. InitFormData's MinValue
            // stands for "not set".
            if (IsDimission.Checked && DimissionDate.Value.Equals(DateTime.MinValue))
            {
                MessageBox.Show("离职日期不能为空。");
                return false;
            }

            return true;
        }

        private void btnNode_Click(object sender, EventArgs e)
        {
            TALTARIA.Dialogs.NodeView view = new TALTARIA.Dialogs.NodeView();
            // The handler updates the box and _NodeID together, so the text shown and the ID that
            // is saved stay in step. If the dialog closes without a selection, both keep their
            // previous values.
            view.NodeSelected += (nodeInfo) =>
                {
                    Node.Text = nodeInfo.Names;
                    _NodeID = nodeInfo.ID;
                };
            view.ShowDialog();
            view.isClose = true;
        }

        private void rdoType2_Click(object sender, EventArgs e)
        {
            // Switching to the second type drops any HR lookup errors, since the lookup is skipped
            // for that type.
            errorProvider1.Clear();
        }

        private void EmployeeEditForm_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, including when focus returns after the NodeView dialog
            // closes.
            EmployeeNo.Focus();
        }

        private void btnResetPass_Click(object sender, EventArgs e)
        {
            // Sends the whole form through UpdateEmployee, not just the password, so any unsaved
            // edits are written too. ValidateForm is skipped here, and the literal "0000" is
            // encrypted by the length check below.
            Password.Text = "0000";
            EmployeeInfo dto = GetEmployeeInfo();

            if (dto.Password.Length < 32)
                dto.Password = EncryptionFactory.CreateEncryption(EncryptionMode.Simple).Encrypt(dto.Password);

            EmployeeServiceProxy proxy = new EmployeeServiceProxy();

            try
            {
                proxy.Open();
                proxy.UpdateEmployee(dto);
                proxy.Close();
            }
            catch (CommunicationException cex)
            {
                proxy.Abort();
                MessageBox.Show(cex.Message);
                return;
            }
            catch (TimeoutException tex)
            {
                proxy.Abort();
                MessageBox.Show(tex.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            btnNew.Enabled = true;
            btnSave.Enabled = false;
            btnDelete.Enabled = false;
            // Unlike after Save, reset stays enabled while Save and Delete are disabled.
            btnResetPass.Enabled = true;
            MessageBox.Show("密码已经重置为系统默认密码0000！");
        }

        private void IsDimission_Click(object sender, EventArgs e)
        {
            // Clicking either flag clears the errors on all controls, not just lookup errors tied
            // to this box.
            errorProvider1.Clear();
        }

        private void IsDisable_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
        }
    }
}
