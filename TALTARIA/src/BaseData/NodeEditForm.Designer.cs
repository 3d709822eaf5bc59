namespace TALTARIA.BaseData
{
    partial class NodeEditForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NodeEditForm));
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblGroups = new System.Windows.Forms.Label();
            this.lblNode = new System.Windows.Forms.Label();
            this.LinkTel = new System.Windows.Forms.TextBox();
            this.lblMobileNo = new System.Windows.Forms.Label();
            this.Fax = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblEmployeeNo = new System.Windows.Forms.Label();
            this.Leader = new System.Windows.Forms.TextBox();
            this.lblAccessLevel = new System.Windows.Forms.Label();
            this.Remark = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblRole = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.Names = new System.Windows.Forms.TextBox();
            this.lblNames = new System.Windows.Forms.Label();
            this.lblDisplayName = new System.Windows.Forms.Label();
            this.Code = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Email = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PostCode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Address = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ApplyLinkNodeNames = new System.Windows.Forms.TextBox();
            this.NodeType = new System.Windows.Forms.ComboBox();
            this.Area = new System.Windows.Forms.ComboBox();
            this.cbProvince = new System.Windows.Forms.ComboBox();
            this.cbCity = new System.Windows.Forms.ComboBox();
            this.btLinkNode = new System.Windows.Forms.Button();
            this.btFatherNode = new System.Windows.Forms.Button();
            this.FatherNode = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ServiceAddress = new System.Windows.Forms.ComboBox();
            this.btnServerAddress = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.ReportServerAddress = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtK3AccountNo = new System.Windows.Forms.TextBox();
            this.txtManager = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chkIsDisable = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPrintKey = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPrintCode = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtGSXQueryLimitedTimes = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtGSXManagerMobileNo = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.AppleGSXServerAddress = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Position = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ServiceDeviceType = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ServiceTime = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.APIPreCode = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.chkIsApplePosition = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.MACAddressGroup = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txbOutAreas = new System.Windows.Forms.TextBox();
            this.CompanyName = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.AppleGSXName = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.SFlinkTel = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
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
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.toolStripSeparator1,
            this.btnSave,
            this.toolStripSeparator2,
            new System.Windows.Forms.ToolStripButton("删除", Properties.Resources.delete, this.btnDelete_Click),
            this.btnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(905, 25);
            this.toolStrip1.TabIndex = 11;
            // 
            // btnNew
            // 
            this.btnNew.Enabled = false;
            this.btnNew.Image = global::TALTARIA.Properties.Resources.add;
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
            this.btnSave.Image = global::TALTARIA.Properties.Resources.save;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(52, 22);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // lblGroups
            // 
            this.lblGroups.AutoSize = true;
            this.lblGroups.Location = new System.Drawing.Point(347, 113);
            this.lblGroups.Name = "lblGroups";
            this.lblGroups.Size = new System.Drawing.Size(41, 12);
            this.lblGroups.TabIndex = 67;
            this.lblGroups.Text = "城市：";
            // 
            // lblNode
            // 
            this.lblNode.AutoSize = true;
            this.lblNode.Location = new System.Drawing.Point(71, 113);
            this.lblNode.Name = "lblNode";
            this.lblNode.Size = new System.Drawing.Size(41, 12);
            this.lblNode.TabIndex = 65;
            this.lblNode.Text = "省份：";
            // 
            // LinkTel
            // 
            this.LinkTel.Location = new System.Drawing.Point(419, 141);
            this.LinkTel.Name = "LinkTel";
            this.LinkTel.Size = new System.Drawing.Size(153, 21);
            this.LinkTel.TabIndex = 222;
            // 
            // lblMobileNo
            // 
            this.lblMobileNo.AutoSize = true;
            this.lblMobileNo.Location = new System.Drawing.Point(347, 143);
            this.lblMobileNo.Name = "lblMobileNo";
            this.lblMobileNo.Size = new System.Drawing.Size(65, 12);
            this.lblMobileNo.TabIndex = 62;
            this.lblMobileNo.Text = "联系电话：";
            // 
            // Fax
            // 
            this.Fax.Location = new System.Drawing.Point(706, 105);
            this.Fax.Name = "Fax";
            this.Fax.Size = new System.Drawing.Size(169, 21);
            this.Fax.TabIndex = 333;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(624, 113);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(41, 12);
            this.lblEmail.TabIndex = 60;
            this.lblEmail.Text = "传真：";
            // 
            // lblEmployeeNo
            // 
            this.lblEmployeeNo.AutoSize = true;
            this.lblEmployeeNo.Location = new System.Drawing.Point(47, 224);
            this.lblEmployeeNo.Name = "lblEmployeeNo";
            this.lblEmployeeNo.Size = new System.Drawing.Size(65, 12);
            this.lblEmployeeNo.TabIndex = 58;
            this.lblEmployeeNo.Text = "关联机构：";
            // 
            // Leader
            // 
            this.Leader.Location = new System.Drawing.Point(112, 141);
            this.Leader.Name = "Leader";
            this.Leader.Size = new System.Drawing.Size(169, 21);
            this.Leader.TabIndex = 111;
            // 
            // lblAccessLevel
            // 
            this.lblAccessLevel.AutoSize = true;
            this.lblAccessLevel.Location = new System.Drawing.Point(59, 143);
            this.lblAccessLevel.Name = "lblAccessLevel";
            this.lblAccessLevel.Size = new System.Drawing.Size(53, 12);
            this.lblAccessLevel.TabIndex = 56;
            this.lblAccessLevel.Text = "负责人：";
            // 
            // Remark
            // 
            this.Remark.Location = new System.Drawing.Point(643, 486);
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(232, 21);
            this.Remark.TabIndex = 777;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(570, 490);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(41, 12);
            this.lblNote.TabIndex = 51;
            this.lblNote.Text = "备注：";
            // 
            // lblRole
            // 
            this.lblRole.AutoSize = true;
            this.lblRole.Location = new System.Drawing.Point(624, 74);
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new System.Drawing.Size(41, 12);
            this.lblRole.TabIndex = 48;
            this.lblRole.Text = "区域：";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(47, 42);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(65, 12);
            this.lblPassword.TabIndex = 46;
            this.lblPassword.Text = "机构名称：";
            // 
            // Names
            // 
            this.Names.Location = new System.Drawing.Point(112, 38);
            this.Names.Name = "Names";
            this.Names.Size = new System.Drawing.Size(171, 21);
            this.Names.TabIndex = 11;
            // 
            // lblNames
            // 
            this.lblNames.AutoSize = true;
            this.lblNames.Location = new System.Drawing.Point(47, 74);
            this.lblNames.Name = "lblNames";
            this.lblNames.Size = new System.Drawing.Size(65, 12);
            this.lblNames.TabIndex = 41;
            this.lblNames.Text = "上级机构：";
            // 
            // lblDisplayName
            // 
            this.lblDisplayName.AutoSize = true;
            this.lblDisplayName.Location = new System.Drawing.Point(624, 42);
            this.lblDisplayName.Name = "lblDisplayName";
            this.lblDisplayName.Size = new System.Drawing.Size(41, 12);
            this.lblDisplayName.TabIndex = 43;
            this.lblDisplayName.Text = "类型：";
            // 
            // Code
            // 
            this.Code.Location = new System.Drawing.Point(419, 70);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(153, 21);
            this.Code.TabIndex = 44;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(347, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 70;
            this.label1.Text = "代码：";
            // 
            // Email
            // 
            this.Email.Location = new System.Drawing.Point(112, 178);
            this.Email.Name = "Email";
            this.Email.Size = new System.Drawing.Size(169, 21);
            this.Email.TabIndex = 555;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 181);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 78;
            this.label2.Text = "电子邮箱：";
            // 
            // PostCode
            // 
            this.PostCode.Location = new System.Drawing.Point(706, 141);
            this.PostCode.Name = "PostCode";
            this.PostCode.Size = new System.Drawing.Size(169, 21);
            this.PostCode.TabIndex = 444;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(624, 143);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 76;
            this.label3.Text = "邮政编码：";
            // 
            // Address
            // 
            this.Address.Location = new System.Drawing.Point(112, 428);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(443, 21);
            this.Address.TabIndex = 666;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(39, 432);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 80;
            this.label4.Text = "地址：";
            // 
            // ApplyLinkNodeNames
            // 
            this.ApplyLinkNodeNames.Location = new System.Drawing.Point(112, 221);
            this.ApplyLinkNodeNames.Multiline = true;
            this.ApplyLinkNodeNames.Name = "ApplyLinkNodeNames";
            this.ApplyLinkNodeNames.Size = new System.Drawing.Size(446, 43);
            this.ApplyLinkNodeNames.TabIndex = 99;
            // 
            // NodeType
            // 
            this.NodeType.DisplayMember = "Names";
            this.NodeType.DropDownHeight = 400;
            this.NodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NodeType.FormattingEnabled = true;
            this.NodeType.IntegralHeight = false;
            this.NodeType.Location = new System.Drawing.Point(706, 38);
            this.NodeType.Name = "NodeType";
            this.NodeType.Size = new System.Drawing.Size(169, 20);
            this.NodeType.TabIndex = 55;
            this.NodeType.ValueMember = "Names";
            // 
            // Area
            // 
            this.Area.DisplayMember = "Names";
            this.Area.DropDownHeight = 400;
            this.Area.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Area.FormattingEnabled = true;
            this.Area.IntegralHeight = false;
            this.Area.Location = new System.Drawing.Point(706, 70);
            this.Area.Name = "Area";
            this.Area.Size = new System.Drawing.Size(169, 20);
            this.Area.TabIndex = 66;
            this.Area.ValueMember = "Names";
            // 
            // cbProvince
            // 
            this.cbProvince.DisplayMember = "Name";
            this.cbProvince.DropDownHeight = 400;
            this.cbProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProvince.FormattingEnabled = true;
            this.cbProvince.IntegralHeight = false;
            this.cbProvince.Location = new System.Drawing.Point(112, 105);
            this.cbProvince.Name = "cbProvince";
            this.cbProvince.Size = new System.Drawing.Size(169, 20);
            this.cbProvince.TabIndex = 77;
            this.cbProvince.ValueMember = "Name";
            this.cbProvince.SelectionChangeCommitted += new System.EventHandler(this.cbProvince_SelectionChangeCommitted);
            // 
            // cbCity
            // 
            this.cbCity.DisplayMember = "Name";
            this.cbCity.DropDownHeight = 400;
            this.cbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCity.FormattingEnabled = true;
            this.cbCity.IntegralHeight = false;
            this.cbCity.Location = new System.Drawing.Point(419, 105);
            this.cbCity.Name = "cbCity";
            this.cbCity.Size = new System.Drawing.Size(153, 20);
            this.cbCity.TabIndex = 88;
            this.cbCity.ValueMember = "Name";
            // 
            // btLinkNode
            // 
            this.btLinkNode.Image = global::TALTARIA.Properties.Resources.query;
            this.btLinkNode.Location = new System.Drawing.Point(564, 219);
            this.btLinkNode.Name = "btLinkNode";
            this.btLinkNode.Size = new System.Drawing.Size(25, 23);
            this.btLinkNode.TabIndex = 90;
            this.btLinkNode.UseVisualStyleBackColor = true;
            this.btLinkNode.Click += new System.EventHandler(this.btLinkNode_Click);
            // 
            // btFatherNode
            // 
            this.btFatherNode.Image = global::TALTARIA.Properties.Resources.query;
            this.btFatherNode.Location = new System.Drawing.Point(258, 69);
            this.btFatherNode.Name = "btFatherNode";
            this.btFatherNode.Size = new System.Drawing.Size(25, 23);
            this.btFatherNode.TabIndex = 33;
            this.btFatherNode.UseVisualStyleBackColor = true;
            this.btFatherNode.Click += new System.EventHandler(this.btFatherNode_Click);
            // 
            // FatherNode
            // 
            this.FatherNode.Location = new System.Drawing.Point(112, 70);
            this.FatherNode.Name = "FatherNode";
            this.FatherNode.ReadOnly = true;
            this.FatherNode.Size = new System.Drawing.Size(143, 21);
            this.FatherNode.TabIndex = 22;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 466);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 778;
            this.label5.Text = "服务器地址：";
            // 
            // ServiceAddress
            // 
            this.ServiceAddress.DropDownHeight = 400;
            this.ServiceAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ServiceAddress.FormattingEnabled = true;
            this.ServiceAddress.IntegralHeight = false;
            this.ServiceAddress.Location = new System.Drawing.Point(112, 460);
            this.ServiceAddress.Name = "ServiceAddress";
            this.ServiceAddress.Size = new System.Drawing.Size(415, 20);
            this.ServiceAddress.TabIndex = 779;
            // 
            // btnServerAddress
            // 
            this.btnServerAddress.Image = global::TALTARIA.Properties.Resources.query;
            this.btnServerAddress.Location = new System.Drawing.Point(533, 459);
            this.btnServerAddress.Name = "btnServerAddress";
            this.btnServerAddress.Size = new System.Drawing.Size(25, 23);
            this.btnServerAddress.TabIndex = 780;
            this.btnServerAddress.Tag = "";
            this.btnServerAddress.UseVisualStyleBackColor = true;
            this.btnServerAddress.Click += new System.EventHandler(this.btnServerAddress_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 495);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 781;
            this.label6.Text = "报表服务器地址：";
            // 
            // ReportServerAddress
            // 
            this.ReportServerAddress.DropDownHeight = 400;
            this.ReportServerAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReportServerAddress.FormattingEnabled = true;
            this.ReportServerAddress.IntegralHeight = false;
            this.ReportServerAddress.Location = new System.Drawing.Point(112, 492);
            this.ReportServerAddress.Name = "ReportServerAddress";
            this.ReportServerAddress.Size = new System.Drawing.Size(446, 20);
            this.ReportServerAddress.TabIndex = 782;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(347, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 784;
            this.label7.Text = "K3账套号：";
            // 
            // txtK3AccountNo
            // 
            this.txtK3AccountNo.Location = new System.Drawing.Point(419, 38);
            this.txtK3AccountNo.Name = "txtK3AccountNo";
            this.txtK3AccountNo.Size = new System.Drawing.Size(153, 21);
            this.txtK3AccountNo.TabIndex = 783;
            // 
            // txtManager
            // 
            this.txtManager.Location = new System.Drawing.Point(419, 178);
            this.txtManager.Name = "txtManager";
            this.txtManager.Size = new System.Drawing.Size(153, 21);
            this.txtManager.TabIndex = 786;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(347, 181);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 785;
            this.label8.Text = "店长：";
            // 
            // chkIsDisable
            // 
            this.chkIsDisable.AutoSize = true;
            this.chkIsDisable.Location = new System.Drawing.Point(707, 246);
            this.chkIsDisable.Name = "chkIsDisable";
            this.chkIsDisable.Size = new System.Drawing.Size(15, 14);
            this.chkIsDisable.TabIndex = 788;
            this.chkIsDisable.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(646, 246);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 787;
            this.label9.Text = "是否禁用：";
            // 
            // txtPrintKey
            // 
            this.txtPrintKey.Location = new System.Drawing.Point(643, 268);
            this.txtPrintKey.Name = "txtPrintKey";
            this.txtPrintKey.Size = new System.Drawing.Size(232, 21);
            this.txtPrintKey.TabIndex = 792;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(561, 272);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 790;
            this.label10.Text = "PrintKey：";
            // 
            // txtPrintCode
            // 
            this.txtPrintCode.Location = new System.Drawing.Point(706, 178);
            this.txtPrintCode.Name = "txtPrintCode";
            this.txtPrintCode.Size = new System.Drawing.Size(169, 21);
            this.txtPrintCode.TabIndex = 791;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(624, 181);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 12);
            this.label11.TabIndex = 789;
            this.label11.Text = "PrintCode：";
            // 
            // txtGSXQueryLimitedTimes
            // 
            this.txtGSXQueryLimitedTimes.Location = new System.Drawing.Point(643, 307);
            this.txtGSXQueryLimitedTimes.Name = "txtGSXQueryLimitedTimes";
            this.txtGSXQueryLimitedTimes.Size = new System.Drawing.Size(232, 21);
            this.txtGSXQueryLimitedTimes.TabIndex = 794;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(561, 311);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 12);
            this.label12.TabIndex = 793;
            this.label12.Text = "GSX查询次数：";
            // 
            // txtGSXManagerMobileNo
            // 
            this.txtGSXManagerMobileNo.Location = new System.Drawing.Point(643, 343);
            this.txtGSXManagerMobileNo.Name = "txtGSXManagerMobileNo";
            this.txtGSXManagerMobileNo.Size = new System.Drawing.Size(232, 21);
            this.txtGSXManagerMobileNo.TabIndex = 796;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(561, 347);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 12);
            this.label13.TabIndex = 795;
            this.label13.Text = "GSX管理手机：";
            // 
            // AppleGSXServerAddress
            // 
            this.AppleGSXServerAddress.DropDownHeight = 400;
            this.AppleGSXServerAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AppleGSXServerAddress.FormattingEnabled = true;
            this.AppleGSXServerAddress.IntegralHeight = false;
            this.AppleGSXServerAddress.Location = new System.Drawing.Point(112, 518);
            this.AppleGSXServerAddress.Name = "AppleGSXServerAddress";
            this.AppleGSXServerAddress.Size = new System.Drawing.Size(446, 20);
            this.AppleGSXServerAddress.TabIndex = 798;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(-1, 522);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(119, 12);
            this.label14.TabIndex = 797;
            this.label14.Text = "苹果API服务器地址：";
            // 
            // Position
            // 
            this.Position.Location = new System.Drawing.Point(643, 371);
            this.Position.Name = "Position";
            this.Position.Size = new System.Drawing.Size(232, 21);
            this.Position.TabIndex = 800;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(561, 375);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 12);
            this.label15.TabIndex = 799;
            this.label15.Text = "位置(经纬度)：";
            // 
            // ServiceDeviceType
            // 
            this.ServiceDeviceType.Location = new System.Drawing.Point(112, 401);
            this.ServiceDeviceType.Name = "ServiceDeviceType";
            this.ServiceDeviceType.Size = new System.Drawing.Size(443, 21);
            this.ServiceDeviceType.TabIndex = 802;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(23, 405);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 12);
            this.label16.TabIndex = 801;
            this.label16.Text = "服务设备类型：";
            // 
            // ServiceTime
            // 
            this.ServiceTime.Location = new System.Drawing.Point(643, 403);
            this.ServiceTime.Name = "ServiceTime";
            this.ServiceTime.Size = new System.Drawing.Size(232, 21);
            this.ServiceTime.TabIndex = 804;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(561, 407);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 803;
            this.label17.Text = "服务时间：";
            // 
            // APIPreCode
            // 
            this.APIPreCode.Location = new System.Drawing.Point(643, 432);
            this.APIPreCode.Name = "APIPreCode";
            this.APIPreCode.Size = new System.Drawing.Size(232, 21);
            this.APIPreCode.TabIndex = 806;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(561, 436);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 805;
            this.label18.Text = "挂单代码：";
            // 
            // chkIsApplePosition
            // 
            this.chkIsApplePosition.AutoSize = true;
            this.chkIsApplePosition.Location = new System.Drawing.Point(817, 246);
            this.chkIsApplePosition.Name = "chkIsApplePosition";
            this.chkIsApplePosition.Size = new System.Drawing.Size(15, 14);
            this.chkIsApplePosition.TabIndex = 808;
            this.chkIsApplePosition.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(734, 246);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(89, 12);
            this.label19.TabIndex = 807;
            this.label19.Text = "是否苹果站点：";
            // 
            // MACAddressGroup
            // 
            this.MACAddressGroup.Location = new System.Drawing.Point(112, 322);
            this.MACAddressGroup.Multiline = true;
            this.MACAddressGroup.Name = "MACAddressGroup";
            this.MACAddressGroup.Size = new System.Drawing.Size(446, 68);
            this.MACAddressGroup.TabIndex = 810;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(41, 325);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 12);
            this.label20.TabIndex = 809;
            this.label20.Text = "MAC地址组：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(23, 275);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(89, 12);
            this.label21.TabIndex = 58;
            this.label21.Text = "上门维修区域：";
            // 
            // txbOutAreas
            // 
            this.txbOutAreas.Location = new System.Drawing.Point(112, 272);
            this.txbOutAreas.Multiline = true;
            this.txbOutAreas.Name = "txbOutAreas";
            this.txbOutAreas.Size = new System.Drawing.Size(446, 44);
            this.txbOutAreas.TabIndex = 99;
            // 
            // CompanyName
            // 
            this.CompanyName.Location = new System.Drawing.Point(643, 460);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Size = new System.Drawing.Size(232, 21);
            this.CompanyName.TabIndex = 812;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(570, 464);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 811;
            this.label22.Text = "企业名称：";
            // 
            // AppleGSXName
            // 
            this.AppleGSXName.Location = new System.Drawing.Point(643, 518);
            this.AppleGSXName.Name = "AppleGSXName";
            this.AppleGSXName.Size = new System.Drawing.Size(232, 21);
            this.AppleGSXName.TabIndex = 814;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(570, 522);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 12);
            this.label23.TabIndex = 813;
            this.label23.Text = "官方登记名：";
            // 
            // SFlinkTel
            // 
            this.SFlinkTel.Location = new System.Drawing.Point(707, 214);
            this.SFlinkTel.Name = "SFlinkTel";
            this.SFlinkTel.Size = new System.Drawing.Size(168, 21);
            this.SFlinkTel.TabIndex = 816;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(595, 219);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(101, 12);
            this.label24.TabIndex = 815;
            this.label24.Text = "收发件联系电话：";
            // 
            // NodeEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(905, 554);
            this.Controls.Add(this.SFlinkTel);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.AppleGSXName);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.CompanyName);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.MACAddressGroup);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.chkIsApplePosition);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.APIPreCode);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.ServiceTime);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.ServiceDeviceType);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.Position);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.AppleGSXServerAddress);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtGSXManagerMobileNo);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtGSXQueryLimitedTimes);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtPrintKey);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtPrintCode);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.chkIsDisable);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtManager);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtK3AccountNo);
            this.Controls.Add(this.ReportServerAddress);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnServerAddress);
            this.Controls.Add(this.ServiceAddress);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.FatherNode);
            this.Controls.Add(this.btFatherNode);
            this.Controls.Add(this.btLinkNode);
            this.Controls.Add(this.cbCity);
            this.Controls.Add(this.cbProvince);
            this.Controls.Add(this.Area);
            this.Controls.Add(this.NodeType);
            this.Controls.Add(this.txbOutAreas);
            this.Controls.Add(this.ApplyLinkNodeNames);
            this.Controls.Add(this.Address);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Email);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PostCode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Code);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblGroups);
            this.Controls.Add(this.lblNode);
            this.Controls.Add(this.LinkTel);
            this.Controls.Add(this.lblMobileNo);
            this.Controls.Add(this.Fax);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblEmployeeNo);
            this.Controls.Add(this.Leader);
            this.Controls.Add(this.lblAccessLevel);
            this.Controls.Add(this.Remark);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lblRole);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.Names);
            this.Controls.Add(this.lblNames);
            this.Controls.Add(this.lblDisplayName);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NodeEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "机构定义";
            this.Load += new System.EventHandler(this.NodeEditForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label lblGroups;
        private System.Windows.Forms.Label lblNode;
        private System.Windows.Forms.TextBox LinkTel;
        private System.Windows.Forms.Label lblMobileNo;
        private System.Windows.Forms.TextBox Fax;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblEmployeeNo;
        private System.Windows.Forms.TextBox Leader;
        private System.Windows.Forms.Label lblAccessLevel;
        private System.Windows.Forms.TextBox Remark;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label lblRole;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox Names;
        private System.Windows.Forms.Label lblNames;
        private System.Windows.Forms.Label lblDisplayName;
        private System.Windows.Forms.TextBox Code;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Email;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox PostCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Address;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox ApplyLinkNodeNames;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ComboBox NodeType;
        private System.Windows.Forms.ComboBox Area;
        private System.Windows.Forms.ComboBox cbProvince;
        private System.Windows.Forms.ComboBox cbCity;
        private System.Windows.Forms.Button btLinkNode;
        private System.Windows.Forms.Button btFatherNode;
        private System.Windows.Forms.TextBox FatherNode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox ServiceAddress;
        private System.Windows.Forms.Button btnServerAddress;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox ReportServerAddress;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtK3AccountNo;
        private System.Windows.Forms.TextBox txtManager;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkIsDisable;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtPrintKey;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtPrintCode;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtGSXQueryLimitedTimes;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtGSXManagerMobileNo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox AppleGSXServerAddress;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox Position;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox ServiceDeviceType;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox ServiceTime;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox APIPreCode;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox chkIsApplePosition;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox MACAddressGroup;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txbOutAreas;
        private new System.Windows.Forms.TextBox CompanyName;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox AppleGSXName;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox SFlinkTel;
        private System.Windows.Forms.Label label24;
    }
}
