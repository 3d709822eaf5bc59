namespace TALTARIA.SystemManage
{
    partial class EmployeeEditForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeEditForm));
            this.role = new System.Windows.Forms.ComboBox();
            this.DisplayName = new System.Windows.Forms.TextBox();
            this.Names = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.lblNames = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnResetPass = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblDisplayName = new System.Windows.Forms.Label();
            this.lblRole = new System.Windows.Forms.Label();
            this.lblIsDisable = new System.Windows.Forms.Label();
            this.IsDisable = new System.Windows.Forms.CheckBox();
            this.Note = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.IsDimission = new System.Windows.Forms.CheckBox();
            this.lblIsDimission = new System.Windows.Forms.Label();
            this.lblDimissionDate = new System.Windows.Forms.Label();
            this.lblAccessLevel = new System.Windows.Forms.Label();
            this.EmployeeNo = new System.Windows.Forms.TextBox();
            this.lblEmployeeNo = new System.Windows.Forms.Label();
            this.MobileNo = new System.Windows.Forms.TextBox();
            this.lblMobileNo = new System.Windows.Forms.Label();
            this.Email = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblNode = new System.Windows.Forms.Label();
            this.lblGroups = new System.Windows.Forms.Label();
            this.Groups = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.RtxNo = new System.Windows.Forms.TextBox();
            this.lblRtxNo = new System.Windows.Forms.Label();
            this.btnNode = new System.Windows.Forms.Button();
            this.Node = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoType2 = new System.Windows.Forms.RadioButton();
            this.rdoType1 = new System.Windows.Forms.RadioButton();
            this.Password = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.AccessLevel = new TALTARIA.UI.Controls.NumberTextBox();
            this.DimissionDate = new TALTARIA.UI.Controls.DateTimePickerEx();
            this.label2 = new System.Windows.Forms.Label();
            this.chkIsAllowLogin = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.PartnershipType = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbIsOut = new System.Windows.Forms.CheckBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // role
            // 
            this.role.DisplayMember = "DisplayName";
            this.role.DropDownHeight = 400;
            this.role.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.role.IntegralHeight = false;
            this.role.Location = new System.Drawing.Point(122, 151);
            this.role.Name = "role";
            this.role.Size = new System.Drawing.Size(425, 20);
            this.role.TabIndex = 18;
            this.role.ValueMember = "ID";
            // 
            // DisplayName
            // 
            this.DisplayName.Location = new System.Drawing.Point(394, 69);
            this.DisplayName.Name = "DisplayName";
            this.DisplayName.Size = new System.Drawing.Size(153, 21);
            this.DisplayName.TabIndex = 1;
            this.DisplayName.Validating += new System.ComponentModel.CancelEventHandler(this.DisplayName_Validating);
            // 
            // Names
            // 
            this.Names.Location = new System.Drawing.Point(122, 96);
            this.Names.Name = "Names";
            this.Names.Size = new System.Drawing.Size(153, 21);
            this.Names.TabIndex = 13;
            // 
            // btnClose
            // 
            this.btnClose.Image = TALTARIA.Properties.Resources.close;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(52, 22);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblNames
            // 
            this.lblNames.AutoSize = true;
            this.lblNames.Location = new System.Drawing.Point(33, 100);
            this.lblNames.Name = "lblNames";
            this.lblNames.Size = new System.Drawing.Size(41, 12);
            this.lblNames.TabIndex = 12;
            this.lblNames.Text = "帐号：";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.toolStripSeparator1,
            this.btnSave,
            this.btnResetPass,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(570, 25);
            this.toolStrip1.TabIndex = 11;
            // 
            // btnNew
            // 
            this.btnNew.Enabled = false;
            this.btnNew.Image = TALTARIA.Properties.Resources.add;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(52, 22);
            this.btnNew.Text = "新建";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSave
            // 
            this.btnSave.Image = TALTARIA.Properties.Resources.save;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(52, 22);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnResetPass
            // 
            this.btnResetPass.Image = TALTARIA.Properties.Resources.shell32217;
            this.btnResetPass.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnResetPass.Name = "btnResetPass";
            this.btnResetPass.Size = new System.Drawing.Size(76, 22);
            this.btnResetPass.Text = "密码重置";
            this.btnResetPass.Click += new System.EventHandler(this.btnResetPass_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 22);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // lblDisplayName
            // 
            this.lblDisplayName.AutoSize = true;
            this.lblDisplayName.Location = new System.Drawing.Point(305, 73);
            this.lblDisplayName.Name = "lblDisplayName";
            this.lblDisplayName.Size = new System.Drawing.Size(41, 12);
            this.lblDisplayName.TabIndex = 14;
            this.lblDisplayName.Text = "姓名：";
            // 
            // lblRole
            // 
            this.lblRole.AutoSize = true;
            this.lblRole.Location = new System.Drawing.Point(33, 155);
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new System.Drawing.Size(41, 12);
            this.lblRole.TabIndex = 19;
            this.lblRole.Text = "角色：";
            // 
            // lblIsDisable
            // 
            this.lblIsDisable.AutoSize = true;
            this.lblIsDisable.Location = new System.Drawing.Point(33, 271);
            this.lblIsDisable.Name = "lblIsDisable";
            this.lblIsDisable.Size = new System.Drawing.Size(65, 12);
            this.lblIsDisable.TabIndex = 20;
            this.lblIsDisable.Text = "是否禁用：";
            // 
            // IsDisable
            // 
            this.IsDisable.AutoSize = true;
            this.IsDisable.Location = new System.Drawing.Point(122, 270);
            this.IsDisable.Name = "IsDisable";
            this.IsDisable.Size = new System.Drawing.Size(15, 14);
            this.IsDisable.TabIndex = 21;
            this.IsDisable.UseVisualStyleBackColor = true;
            this.IsDisable.Click += new System.EventHandler(this.IsDisable_Click);
            // 
            // Note
            // 
            this.Note.Location = new System.Drawing.Point(122, 295);
            this.Note.Name = "Note";
            this.Note.Size = new System.Drawing.Size(425, 21);
            this.Note.TabIndex = 23;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(33, 298);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(41, 12);
            this.lblNote.TabIndex = 22;
            this.lblNote.Text = "备注：";
            // 
            // IsDimission
            // 
            this.IsDimission.AutoSize = true;
            this.IsDimission.Location = new System.Drawing.Point(252, 270);
            this.IsDimission.Name = "IsDimission";
            this.IsDimission.Size = new System.Drawing.Size(15, 14);
            this.IsDimission.TabIndex = 25;
            this.IsDimission.UseVisualStyleBackColor = true;
            this.IsDimission.Click += new System.EventHandler(this.IsDimission_Click);
            // 
            // lblIsDimission
            // 
            this.lblIsDimission.AutoSize = true;
            this.lblIsDimission.Location = new System.Drawing.Point(181, 271);
            this.lblIsDimission.Name = "lblIsDimission";
            this.lblIsDimission.Size = new System.Drawing.Size(65, 12);
            this.lblIsDimission.TabIndex = 24;
            this.lblIsDimission.Text = "是否离职：";
            // 
            // lblDimissionDate
            // 
            this.lblDimissionDate.AutoSize = true;
            this.lblDimissionDate.Location = new System.Drawing.Point(305, 271);
            this.lblDimissionDate.Name = "lblDimissionDate";
            this.lblDimissionDate.Size = new System.Drawing.Size(65, 12);
            this.lblDimissionDate.TabIndex = 26;
            this.lblDimissionDate.Text = "离职日期：";
            // 
            // lblAccessLevel
            // 
            this.lblAccessLevel.AutoSize = true;
            this.lblAccessLevel.Location = new System.Drawing.Point(305, 185);
            this.lblAccessLevel.Name = "lblAccessLevel";
            this.lblAccessLevel.Size = new System.Drawing.Size(89, 12);
            this.lblAccessLevel.TabIndex = 28;
            this.lblAccessLevel.Text = "数据查询级别：";
            // 
            // EmployeeNo
            // 
            this.EmployeeNo.Location = new System.Drawing.Point(122, 69);
            this.EmployeeNo.Name = "EmployeeNo";
            this.EmployeeNo.Size = new System.Drawing.Size(153, 21);
            this.EmployeeNo.TabIndex = 0;
            this.EmployeeNo.Validating += new System.ComponentModel.CancelEventHandler(this.EmployeeNo_Validating);
            // 
            // lblEmployeeNo
            // 
            this.lblEmployeeNo.AutoSize = true;
            this.lblEmployeeNo.Location = new System.Drawing.Point(33, 73);
            this.lblEmployeeNo.Name = "lblEmployeeNo";
            this.lblEmployeeNo.Size = new System.Drawing.Size(41, 12);
            this.lblEmployeeNo.TabIndex = 30;
            this.lblEmployeeNo.Text = "工号：";
            // 
            // MobileNo
            // 
            this.MobileNo.Location = new System.Drawing.Point(122, 212);
            this.MobileNo.Name = "MobileNo";
            this.MobileNo.Size = new System.Drawing.Size(153, 21);
            this.MobileNo.TabIndex = 35;
            // 
            // lblMobileNo
            // 
            this.lblMobileNo.AutoSize = true;
            this.lblMobileNo.Location = new System.Drawing.Point(33, 216);
            this.lblMobileNo.Name = "lblMobileNo";
            this.lblMobileNo.Size = new System.Drawing.Size(53, 12);
            this.lblMobileNo.TabIndex = 34;
            this.lblMobileNo.Text = "手机号：";
            // 
            // Email
            // 
            this.Email.Location = new System.Drawing.Point(122, 240);
            this.Email.Name = "Email";
            this.Email.Size = new System.Drawing.Size(425, 21);
            this.Email.TabIndex = 33;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(33, 243);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(65, 12);
            this.lblEmail.TabIndex = 32;
            this.lblEmail.Text = "邮件地址：";
            // 
            // lblNode
            // 
            this.lblNode.AutoSize = true;
            this.lblNode.Location = new System.Drawing.Point(33, 128);
            this.lblNode.Name = "lblNode";
            this.lblNode.Size = new System.Drawing.Size(41, 12);
            this.lblNode.TabIndex = 37;
            this.lblNode.Text = "机构：";
            // 
            // lblGroups
            // 
            this.lblGroups.AutoSize = true;
            this.lblGroups.Location = new System.Drawing.Point(33, 185);
            this.lblGroups.Name = "lblGroups";
            this.lblGroups.Size = new System.Drawing.Size(53, 12);
            this.lblGroups.TabIndex = 39;
            this.lblGroups.Text = "查询组：";
            // 
            // Groups
            // 
            this.Groups.DisplayMember = "Names";
            this.Groups.DropDownHeight = 400;
            this.Groups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Groups.IntegralHeight = false;
            this.Groups.Location = new System.Drawing.Point(122, 181);
            this.Groups.Name = "Groups";
            this.Groups.Size = new System.Drawing.Size(153, 20);
            this.Groups.TabIndex = 38;
            this.Groups.ValueMember = "ID";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // RtxNo
            // 
            this.RtxNo.Location = new System.Drawing.Point(394, 212);
            this.RtxNo.Name = "RtxNo";
            this.RtxNo.Size = new System.Drawing.Size(153, 21);
            this.RtxNo.TabIndex = 44;
            // 
            // lblRtxNo
            // 
            this.lblRtxNo.AutoSize = true;
            this.lblRtxNo.Location = new System.Drawing.Point(305, 216);
            this.lblRtxNo.Name = "lblRtxNo";
            this.lblRtxNo.Size = new System.Drawing.Size(59, 12);
            this.lblRtxNo.TabIndex = 43;
            this.lblRtxNo.Text = "RTX帐号：";
            // 
            // btnNode
            // 
            this.btnNode.Image = TALTARIA.Properties.Resources.query;
            this.btnNode.Location = new System.Drawing.Point(522, 121);
            this.btnNode.Name = "btnNode";
            this.btnNode.Size = new System.Drawing.Size(25, 23);
            this.btnNode.TabIndex = 45;
            this.btnNode.UseVisualStyleBackColor = true;
            this.btnNode.Click += new System.EventHandler(this.btnNode_Click);
            // 
            // Node
            // 
            this.Node.Location = new System.Drawing.Point(122, 123);
            this.Node.Name = "Node";
            this.Node.ReadOnly = true;
            this.Node.Size = new System.Drawing.Size(399, 21);
            this.Node.TabIndex = 46;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(33, 43);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(65, 12);
            this.lblType.TabIndex = 47;
            this.lblType.Text = "员工类型：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdoType2);
            this.groupBox1.Controls.Add(this.rdoType1);
            this.groupBox1.Location = new System.Drawing.Point(122, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(425, 30);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            // 
            // rdoType2
            // 
            this.rdoType2.AutoSize = true;
            this.rdoType2.Location = new System.Drawing.Point(206, 10);
            this.rdoType2.Name = "rdoType2";
            this.rdoType2.Size = new System.Drawing.Size(71, 16);
            this.rdoType2.TabIndex = 51;
            this.rdoType2.Text = "外部用户";
            this.rdoType2.UseVisualStyleBackColor = true;
            this.rdoType2.Click += new System.EventHandler(this.rdoType2_Click);
            // 
            // rdoType1
            // 
            this.rdoType1.AutoSize = true;
            this.rdoType1.Checked = true;
            this.rdoType1.Location = new System.Drawing.Point(4, 10);
            this.rdoType1.Name = "rdoType1";
            this.rdoType1.Size = new System.Drawing.Size(71, 16);
            this.rdoType1.TabIndex = 50;
            this.rdoType1.TabStop = true;
            this.rdoType1.Text = "内部用户";
            this.rdoType1.UseVisualStyleBackColor = true;
            // 
            // Password
            // 
            this.Password.Location = new System.Drawing.Point(394, 96);
            this.Password.Name = "Password";
            this.Password.Size = new System.Drawing.Size(153, 21);
            this.Password.TabIndex = 16;
            this.Password.Visible = false;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(305, 100);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(41, 12);
            this.lblPassword.TabIndex = 17;
            this.lblPassword.Text = "密码：";
            this.lblPassword.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(362, 361);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 12);
            this.label1.TabIndex = 51;
            this.label1.Text = "说明：新建员工的默认密码为0000";
            // 
            // AccessLevel
            // 
            this.AccessLevel.DecimalDigits = 0;
            this.AccessLevel.Location = new System.Drawing.Point(394, 181);
            this.AccessLevel.Name = "AccessLevel";
            this.AccessLevel.Size = new System.Drawing.Size(153, 21);
            this.AccessLevel.TabIndex = 41;
            // 
            // DimissionDate
            // 
            this.DimissionDate.Location = new System.Drawing.Point(394, 267);
            this.DimissionDate.Name = "DimissionDate";
            this.DimissionDate.Size = new System.Drawing.Size(153, 21);
            this.DimissionDate.TabIndex = 40;
            this.DimissionDate.Value = new System.DateTime(2016, 7, 14, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 325);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 52;
            this.label2.Text = "合作商类型：";
            // 
            // chkIsAllowLogin
            // 
            this.chkIsAllowLogin.AutoSize = true;
            this.chkIsAllowLogin.Location = new System.Drawing.Point(446, 326);
            this.chkIsAllowLogin.Name = "chkIsAllowLogin";
            this.chkIsAllowLogin.Size = new System.Drawing.Size(15, 14);
            this.chkIsAllowLogin.TabIndex = 55;
            this.chkIsAllowLogin.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(305, 326);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 12);
            this.label3.TabIndex = 54;
            this.label3.Text = "是否允许登录接机系统：";
            // 
            // PartnershipType
            // 
            this.PartnershipType.Location = new System.Drawing.Point(122, 322);
            this.PartnershipType.Name = "PartnershipType";
            this.PartnershipType.Size = new System.Drawing.Size(153, 21);
            this.PartnershipType.TabIndex = 56;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 361);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 54;
            this.label4.Text = "是否是上门工程师：";
            // 
            // cbIsOut
            // 
            this.cbIsOut.AutoSize = true;
            this.cbIsOut.Location = new System.Drawing.Point(152, 361);
            this.cbIsOut.Name = "cbIsOut";
            this.cbIsOut.Size = new System.Drawing.Size(15, 14);
            this.cbIsOut.TabIndex = 55;
            this.cbIsOut.UseVisualStyleBackColor = true;
            // 
            // EmployeeEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(570, 389);
            this.Controls.Add(this.PartnershipType);
            this.Controls.Add(this.cbIsOut);
            this.Controls.Add(this.chkIsAllowLogin);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.Node);
            this.Controls.Add(this.btnNode);
            this.Controls.Add(this.RtxNo);
            this.Controls.Add(this.lblRtxNo);
            this.Controls.Add(this.AccessLevel);
            this.Controls.Add(this.DimissionDate);
            this.Controls.Add(this.lblGroups);
            this.Controls.Add(this.Groups);
            this.Controls.Add(this.lblNode);
            this.Controls.Add(this.MobileNo);
            this.Controls.Add(this.lblMobileNo);
            this.Controls.Add(this.Email);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.EmployeeNo);
            this.Controls.Add(this.lblEmployeeNo);
            this.Controls.Add(this.lblAccessLevel);
            this.Controls.Add(this.lblDimissionDate);
            this.Controls.Add(this.IsDimission);
            this.Controls.Add(this.lblIsDimission);
            this.Controls.Add(this.Note);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.IsDisable);
            this.Controls.Add(this.lblIsDisable);
            this.Controls.Add(this.lblRole);
            this.Controls.Add(this.role);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.Password);
            this.Controls.Add(this.DisplayName);
            this.Controls.Add(this.Names);
            this.Controls.Add(this.lblNames);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblDisplayName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmployeeEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "员工";
            this.Activated += new System.EventHandler(this.EmployeeEditForm_Activated);
            this.Load += new System.EventHandler(this.EmployeeEditForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox DisplayName;
        private System.Windows.Forms.TextBox Names;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.Label lblNames;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label lblDisplayName;
        private System.Windows.Forms.Label lblRole;
        private System.Windows.Forms.ComboBox role;
        private System.Windows.Forms.Label lblIsDisable;
        private System.Windows.Forms.CheckBox IsDisable;
        private System.Windows.Forms.TextBox Note;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.CheckBox IsDimission;
        private System.Windows.Forms.Label lblIsDimission;
        private System.Windows.Forms.Label lblDimissionDate;
        private System.Windows.Forms.Label lblAccessLevel;
        private System.Windows.Forms.TextBox EmployeeNo;
        private System.Windows.Forms.Label lblEmployeeNo;
        private System.Windows.Forms.TextBox MobileNo;
        private System.Windows.Forms.Label lblMobileNo;
        private System.Windows.Forms.TextBox Email;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblNode;
        private System.Windows.Forms.Label lblGroups;
        private System.Windows.Forms.ComboBox Groups;
        private TALTARIA.UI.Controls.DateTimePickerEx DimissionDate;
        private System.Windows.Forms.ToolStripButton btnNew;
        private TALTARIA.UI.Controls.NumberTextBox AccessLevel;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox RtxNo;
        private System.Windows.Forms.Label lblRtxNo;
        private System.Windows.Forms.TextBox Node;
        private System.Windows.Forms.Button btnNode;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoType2;
        private System.Windows.Forms.RadioButton rdoType1;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox Password;
        private System.Windows.Forms.ToolStripButton btnResetPass;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkIsAllowLogin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox PartnershipType;
        private System.Windows.Forms.CheckBox cbIsOut;
        private System.Windows.Forms.Label label4;
    }
}
