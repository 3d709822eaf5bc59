/*
 * Loads an assignment record of work serial-number ranges and edits or creates it in a modal
 * dialog. On Load, the service proxy fetches a pack of the record plus node and employee lists for
 * the login employee's node, and InitFormData binds those lists and fills the fields. If id is 0
 * the form is set up for a new record; otherwise it shows the stored one and UpdateUI locks
 * editing unless the progress is "待提交". Submit runs CheckCreate, builds a WorkSerialNoAssignInfo
 * with GetWorkSerialNoAssignInfo, sends it to CreateWorkSerialNoAssign, and closes with
 * DialogResult.OK.
 */
using TALTARIA.Common.Context;
using TALTARIA.Dialogs;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TALTARIA.Business
{
    public partial class WorkSerialNoAssignEditForm : Form
    {
        /// <summary>
        /// Record key, set by the caller before the form loads; 0 means a new record. InitFormData
        /// replaces it with the loaded record's ID, and a successful submit replaces it with the
        /// value the service returns.
        /// </summary>
        public int id { set; get; }
        public WorkSerialNoAssignEditForm()
        {
            this.InitializeComponent();
        }

        private void WorkSerialNoAssignEditForm_Load(object sender, EventArgs e)
        {
            // A null result means the load failed and the message was already shown, so the form
            // stays empty with no bound lists.
            var dto = LoadWorkSerialNoAssignInfo();
            if (dto != null)
            {
                this.InitFormData(dto);
            }
        }
        /// <summary>
        /// Every failure, of any exception type, aborts the proxy instead of closing it, shows the
        /// message and returns null. Close is only reached after a successful call.
        /// </summary>
        private WorkSerialNoAssignPackInfo LoadWorkSerialNoAssignInfo()
        {
            var service = new WorkSerialNoAssignServiceProxy();
            WorkSerialNoAssignPackInfo dto = null;
            try
            {
                service.Open();
                dto = service.GetWorkSerialNoAssignPackInfo(id, SessionProvider.CurrentSession().LoginEmployee.NodeID);
                service.Close();
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                service.Abort();
                MessageBox.Show(ex.Message);
                return null;
            }
            catch (TimeoutException ex)
            {
                service.Abort();
                MessageBox.Show(ex.Message);
                return null;
            }

            catch (Exception ex)
            {
                service.Abort();
                MessageBox.Show(ex.Message);
                return null;
            }
            return dto;
        }

        private void InitFormData(WorkSerialNoAssignPackInfo dto)
        {
            if (dto.WorkSerialNoAssignInfo != null)
            {
                this.id = dto.WorkSerialNoAssignInfo.ID;
            }

            // The node combo shows Names and uses ID as its value, so SelectedValue assignments
            // below and elsewhere select by node ID.
            this.AssignNodecomboBox.DataSource = dto.NodeInfoList;

            // A blank employee is appended so the list can show "no employee". The employee
            // combo's ValueMember is DisplayName, so selecting by "" picks this entry.
            var emptyEmployee = new EmployeeInfo();
            emptyEmployee.DisplayName = "";
            emptyEmployee.Names = "";
            emptyEmployee.ID = -1;
            IList<EmployeeInfo> EmployeeInfoList = new List<EmployeeInfo>();
            // ToList copies the service list, so adding the blank entry leaves
            // dto.EmployeeInfoList unchanged.
            EmployeeInfoList = dto.EmployeeInfoList.ToList();
            EmployeeInfoList.Add(emptyEmployee);
            this.AssignEmployeecomboBox.DataSource = EmployeeInfoList;

            if (id != 0)   //编辑
            {
                this.Filler.Text = dto.WorkSerialNoAssignInfo.Filler;
                this.FillTime.Text = dto.WorkSerialNoAssignInfo.FillTime.ToString("yyyy-MM-dd");
                this.NodeNames.Text = dto.WorkSerialNoAssignInfo.NodeNames;
                this.Progress.Text = dto.WorkSerialNoAssignInfo.CurrentStateProgress;
                this.SerialNo.Text = dto.WorkSerialNoAssignInfo.SerialNo;
                this.StartSerialNo.Text = dto.WorkSerialNoAssignInfo.StartSerialNo;
                this.EndSerialNo.Text = dto.WorkSerialNoAssignInfo.EndSerialNo;
                this.Note.Text = dto.WorkSerialNoAssignInfo.Note;
                this.AssignNodecomboBox.SelectedValue = dto.WorkSerialNoAssignInfo.AssignNodeID;
                if (string.IsNullOrEmpty(dto.WorkSerialNoAssignInfo.AssignEmployee))
                {
                    this.AssignEmployeecomboBox.SelectedValue = "";
                }
                else
                {
                    this.AssignEmployeecomboBox.SelectedValue = dto.WorkSerialNoAssignInfo.AssignEmployee;
                }
                // Setting Text on this drop-down list selects the matching item, which can run
                // AssignTypeComboBox_SelectedValueChanged. UpdateUI runs afterwards, so its
                // enabled states win over the ones that handler sets.
                this.AssignTypeComboBox.Text = dto.WorkSerialNoAssignInfo.AssignType;
                UpdateUI(Progress.Text);
            }
            else
            {
                this.Filler.Text = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
                // New records show the full current date and time, while existing ones show only
                // the date.
                this.FillTime.Text = DateTime.Now.ToString();
                this.AssignTypeComboBox.Text = "派发给其他门店";
                this.NodeNames.Text = SessionProvider.CurrentSession().LoginEmployee.NodeNames;
                this.AssignNodecomboBox.SelectedValue = -1;
                this.AssignEmployeecomboBox.SelectedValue = -1;
                Progress.Text = "待提交";
            }
        }

        /// <summary>
        /// Only the exact text "待提交" unlocks the inputs and the submit button. Any other progress,
        /// including an empty string, makes the form read-only. The node combo stays disabled in
        /// both cases, so a node can only be chosen through btnAddNode or the assignment type.
        /// </summary>
        private void UpdateUI(string currentState)
        {
            if (currentState == "待提交")
            {
                this.StartSerialNo.ReadOnly = false;
                this.EndSerialNo.ReadOnly = false;
                this.Note.ReadOnly = false;
                this.AssignNodecomboBox.Enabled = false;
                this.AssignTypeComboBox.Enabled = true;
                this.AssignEmployeecomboBox.Enabled = true;
                this.btnAddNode.Enabled = true;
                this.btnSave.Enabled = true;
            }
            else
            {
                StartSerialNo.ReadOnly = true;
                EndSerialNo.ReadOnly = true;
                Note.ReadOnly = true;
                this.AssignNodecomboBox.Enabled = false;
                this.AssignTypeComboBox.Enabled = false;
                this.AssignEmployeecomboBox.Enabled = false;
                this.btnAddNode.Enabled = false;
                this.btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Nothing is sent unless every check passes. On any service error the dialog stays open so
        /// the user can retry.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (CheckCreate())
            {
                WorkSerialNoAssignInfo dto = GetWorkSerialNoAssignInfo();
                if (dto != null)
                {
                    var service = new WorkSerialNoAssignServiceProxy();
                    try
                    {
                        service.Open();
                        this.id = service.CreateWorkSerialNoAssign(dto);
                        service.Close();
                    }
                    catch (System.ServiceModel.CommunicationException ex)
                    {
                        service.Abort();
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    catch (TimeoutException ex)
                    {
                        service.Abort();
                        MessageBox.Show(ex.Message);
                        return;
                    }

                    catch (Exception ex)
                    {
                        service.Abort();
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    // Setting DialogResult on a modally shown form closes it and reports success
                    // to the caller.
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Each check runs even after an earlier one fails, so one invalid submit can show several
        /// warnings in a row. Example: with both serial-number boxes empty, the user sees two boxes
        /// before false is returned.
        /// </summary>
        private bool CheckCreate()
        {
            bool isOk = true;
            if (string.IsNullOrEmpty(AssignTypeComboBox.Text.Trim()))
            {
                MessageBox.Show("请选择分派类型", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                isOk = false;
            }
            if (string.IsNullOrEmpty(this.StartSerialNo.Text.Trim()))
            {
                MessageBox.Show("请输入起始号", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                isOk = false;
            }
            if (string.IsNullOrEmpty(this.EndSerialNo.Text.Trim()))
            {
                MessageBox.Show("请输入截止号", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                isOk = false;
            }
            if (this.AssignNodecomboBox.Text.Trim() == "")
            {
                MessageBox.Show("分派机构不能为空", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                isOk = false;
            }
            // An employee is required only for the "派发给本机构员工" type. Selecting the blank employee
            // leaves the combo text empty and fails this check.
            if (this.AssignTypeComboBox.Text.Trim() == "派发给本机构员工" && this.AssignEmployeecomboBox.Text.Trim() == "")
            {
                MessageBox.Show("派发给本机构员工请选择分派员工", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                isOk = false;
            }
            return isOk;
        }

        private WorkSerialNoAssignInfo GetWorkSerialNoAssignInfo()
        {
            var dto = new WorkSerialNoAssignInfo();
            dto.ID = id;
            // The owning node always comes from the login session, not from anything shown on the
            // form.
            dto.NodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;
            dto.NodeNames = SessionProvider.CurrentSession().LoginEmployee.NodeNames;
            dto.CurrentStateProgress = this.Progress.Text.Trim();
            dto.Filler = this.Filler.Text.Trim();
            dto.AssignType = this.AssignTypeComboBox.Text.Trim();
            // The node combo's value is the node ID from its ValueMember binding.
            dto.AssignNodeID =(int) AssignNodecomboBox.SelectedValue;
            if (this.AssignTypeComboBox.Text.Trim() == "派发给本机构员工")
            {
                // This stores the employee's DisplayName, because that is the combo's ValueMember.
                // For any other type the employee is stored as an empty string.
                dto.AssignEmployee = AssignEmployeecomboBox.SelectedValue.ToString();
            }
            else
            {
                dto.AssignEmployee = "";
            }
            // Serial numbers are sent untrimmed. The text boxes already convert input to upper
            // case.
            dto.StartSerialNo = this.StartSerialNo.Text;
            dto.EndSerialNo = this.EndSerialNo.Text;
            dto.Note = this.Note.Text;
            return dto;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        private void btnAddNode_Click(object sender,EventArgs e)
        {
            var dialog = new NodeView();
            // The picked node is selected by its ID. The selection only shows if that ID is among
            // the nodes bound in InitFormData.
            dialog.NodeSelected += (nodeInfo => { this.AssignNodecomboBox.SelectedValue = nodeInfo.ID; });
            dialog.ShowDialog();
        }
        private void AssignTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // For "派发给其他门店" the user picks a node through the node picker, and no employee is
            // chosen.
            if (this.AssignTypeComboBox.Text.Trim() == "派发给其他门店" )
            {
                this.btnAddNode.Enabled = true;
                this.AssignEmployeecomboBox.Enabled = false;
            }
            else if(this.AssignTypeComboBox.Text.Trim() == "派发给本机构员工")
            {
                // For "派发给本机构员工" the node is forced to the login employee's own node, and the node
                // picker is turned off.
                this.AssignNodecomboBox.SelectedValue = SessionProvider.CurrentSession().LoginEmployee.NodeID;
                this.btnAddNode.Enabled = false;
                this.AssignEmployeecomboBox.Enabled = true;
            }
        }

    }
}
