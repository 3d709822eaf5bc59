namespace TALTARIA.Business
{
    partial class WorkSerialNoAssignEditForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lblSerialNo = new System.Windows.Forms.Label();
            this.lblBillInfo = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblProgress = new System.Windows.Forms.Label();
            this.Progress = new System.Windows.Forms.Label();
            this.Filler = new System.Windows.Forms.Label();
            this.lblFiller = new System.Windows.Forms.Label();
            this.FillTime = new System.Windows.Forms.Label();
            this.lblFillTime = new System.Windows.Forms.Label();
            this.SerialNo = new System.Windows.Forms.TextBox();
            this.RefundTime = new System.Windows.Forms.Label();
            this.RefundOperator = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.NodeNames = new System.Windows.Forms.Label();
            this.StartSerialNo = new System.Windows.Forms.TextBox();
            this.EndSerialNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Note = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.AssignTypeComboBox = new System.Windows.Forms.ComboBox();
            this.AssignNodecomboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.AssignEmployeecomboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnAddNode = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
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
            this.toolStripSeparator1,
            this.btnSave,
            this.toolStripSeparator2,
            this.btnClose,
            this.toolStripSeparator3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(664, 25);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.AutoSize = true;
            this.lblSerialNo.Location = new System.Drawing.Point(432, 64);
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.Size = new System.Drawing.Size(65, 12);
            this.lblSerialNo.TabIndex = 16;
            this.lblSerialNo.Text = "单    号：";
            // 
            // lblBillInfo
            // 
            this.lblBillInfo.AutoSize = true;
            this.lblBillInfo.Location = new System.Drawing.Point(11, 38);
            this.lblBillInfo.Name = "lblBillInfo";
            this.lblBillInfo.Size = new System.Drawing.Size(53, 12);
            this.lblBillInfo.TabIndex = 22;
            this.lblBillInfo.Text = "分派信息";
            this.lblBillInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupBox3.Location = new System.Drawing.Point(70, 44);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(650, 1);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(432, 91);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(65, 12);
            this.lblProgress.TabIndex = 24;
            this.lblProgress.Text = "单据进度：";
            // 
            // Progress
            // 
            this.Progress.AutoSize = true;
            this.Progress.Location = new System.Drawing.Point(502, 91);
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(0, 12);
            this.Progress.TabIndex = 25;
            // 
            // Filler
            // 
            this.Filler.AutoSize = true;
            this.Filler.Location = new System.Drawing.Point(338, 216);
            this.Filler.Name = "Filler";
            this.Filler.Size = new System.Drawing.Size(0, 12);
            this.Filler.TabIndex = 35;
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSize = true;
            this.lblFiller.Location = new System.Drawing.Point(267, 216);
            this.lblFiller.Name = "lblFiller";
            this.lblFiller.Size = new System.Drawing.Size(65, 12);
            this.lblFiller.TabIndex = 34;
            this.lblFiller.Text = "分 派 人：";
            // 
            // FillTime
            // 
            this.FillTime.AutoSize = true;
            this.FillTime.Location = new System.Drawing.Point(502, 216);
            this.FillTime.Name = "FillTime";
            this.FillTime.Size = new System.Drawing.Size(0, 12);
            this.FillTime.TabIndex = 37;
            // 
            // lblFillTime
            // 
            this.lblFillTime.AutoSize = true;
            this.lblFillTime.Location = new System.Drawing.Point(432, 216);
            this.lblFillTime.Name = "lblFillTime";
            this.lblFillTime.Size = new System.Drawing.Size(65, 12);
            this.lblFillTime.TabIndex = 36;
            this.lblFillTime.Text = "分派时间：";
            // 
            // SerialNo
            // 
            this.SerialNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.SerialNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SerialNo.Location = new System.Drawing.Point(501, 64);
            this.SerialNo.Multiline = true;
            this.SerialNo.Name = "SerialNo";
            this.SerialNo.ReadOnly = true;
            this.SerialNo.Size = new System.Drawing.Size(130, 14);
            this.SerialNo.TabIndex = 111;
            // 
            // RefundTime
            // 
            this.RefundTime.AutoSize = true;
            this.RefundTime.Location = new System.Drawing.Point(309, 259);
            this.RefundTime.Name = "RefundTime";
            this.RefundTime.Size = new System.Drawing.Size(0, 12);
            this.RefundTime.TabIndex = 109;
            // 
            // RefundOperator
            // 
            this.RefundOperator.AutoSize = true;
            this.RefundOperator.Location = new System.Drawing.Point(76, 259);
            this.RefundOperator.Name = "RefundOperator";
            this.RefundOperator.Size = new System.Drawing.Size(0, 12);
            this.RefundOperator.TabIndex = 107;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 152);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 112;
            this.label6.Text = "工单起始号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 116;
            this.label1.Text = "机    构：";
            // 
            // NodeNames
            // 
            this.NodeNames.AutoSize = true;
            this.NodeNames.Location = new System.Drawing.Point(97, 64);
            this.NodeNames.Name = "NodeNames";
            this.NodeNames.Size = new System.Drawing.Size(0, 12);
            this.NodeNames.TabIndex = 117;
            // 
            // StartSerialNo
            // 
            this.StartSerialNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.StartSerialNo.Location = new System.Drawing.Point(96, 149);
            this.StartSerialNo.Name = "StartSerialNo";
            this.StartSerialNo.Size = new System.Drawing.Size(148, 21);
            this.StartSerialNo.TabIndex = 119;
            // 
            // EndSerialNo
            // 
            this.EndSerialNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.EndSerialNo.Location = new System.Drawing.Point(334, 149);
            this.EndSerialNo.Name = "EndSerialNo";
            this.EndSerialNo.Size = new System.Drawing.Size(148, 21);
            this.EndSerialNo.TabIndex = 121;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(253, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 120;
            this.label3.Text = "工单截止号：";
            // 
            // Note
            // 
            this.Note.Location = new System.Drawing.Point(96, 181);
            this.Note.Name = "Note";
            this.Note.Size = new System.Drawing.Size(535, 21);
            this.Note.TabIndex = 124;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 184);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 123;
            this.label7.Text = "备    注：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 125;
            this.label2.Text = "分派类型：";
            // 
            // AssignTypeComboBox
            // 
            this.AssignTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AssignTypeComboBox.Items.AddRange(new object[] {
            "派发给其他门店",
            "派发给本机构员工"});
            this.AssignTypeComboBox.Location = new System.Drawing.Point(96, 88);
            this.AssignTypeComboBox.Name = "AssignTypeComboBox";
            this.AssignTypeComboBox.Size = new System.Drawing.Size(148, 20);
            this.AssignTypeComboBox.TabIndex = 126;
            this.AssignTypeComboBox.SelectedValueChanged += new System.EventHandler(this.AssignTypeComboBox_SelectedValueChanged);
            // 
            // AssignNodecomboBox
            // 
            this.AssignNodecomboBox.DisplayMember = "Names";
            this.AssignNodecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AssignNodecomboBox.Enabled = false;
            this.AssignNodecomboBox.Items.AddRange(new object[] {
            "派发给其他门店",
            "派发给本机构员工"});
            this.AssignNodecomboBox.Location = new System.Drawing.Point(96, 118);
            this.AssignNodecomboBox.Name = "AssignNodecomboBox";
            this.AssignNodecomboBox.Size = new System.Drawing.Size(293, 20);
            this.AssignNodecomboBox.TabIndex = 128;
            this.AssignNodecomboBox.ValueMember = "ID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 127;
            this.label4.Text = "分派机构：";
            // 
            // AssignEmployeecomboBox
            // 
            this.AssignEmployeecomboBox.DisplayMember = "DisplayName";
            this.AssignEmployeecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AssignEmployeecomboBox.Items.AddRange(new object[] {
            "派发给其他门店",
            "派发给本机构员工"});
            this.AssignEmployeecomboBox.Location = new System.Drawing.Point(501, 118);
            this.AssignEmployeecomboBox.Name = "AssignEmployeecomboBox";
            this.AssignEmployeecomboBox.Size = new System.Drawing.Size(130, 20);
            this.AssignEmployeecomboBox.TabIndex = 130;
            this.AssignEmployeecomboBox.ValueMember = "DisplayName";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(421, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 129;
            this.label5.Text = "工单所属人：";
            // 
            // btnAddNode
            // 
            this.btnAddNode.Image = global::TALTARIA.Properties.Resources.Tag_Add;
            this.btnAddNode.Location = new System.Drawing.Point(391, 116);
            this.btnAddNode.Name = "btnAddNode";
            this.btnAddNode.Size = new System.Drawing.Size(20, 23);
            this.btnAddNode.TabIndex = 131;
            this.btnAddNode.UseVisualStyleBackColor = true;
            this.btnAddNode.Click += new System.EventHandler(this.btnAddNode_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(480, 152);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(173, 12);
            this.label8.TabIndex = 132;
            this.label8.Text = "(要输入包括前缀串的完整单号)";
            // 
            // WorkSerialNoAssignEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(664, 242);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnAddNode);
            this.Controls.Add(this.AssignEmployeecomboBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.AssignNodecomboBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.AssignTypeComboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Note);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.EndSerialNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.StartSerialNo);
            this.Controls.Add(this.NodeNames);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.RefundTime);
            this.Controls.Add(this.RefundOperator);
            this.Controls.Add(this.SerialNo);
            this.Controls.Add(this.FillTime);
            this.Controls.Add(this.lblFillTime);
            this.Controls.Add(this.Filler);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.Progress);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.lblBillInfo);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.lblSerialNo);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WorkSerialNoAssignEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "工单分派单";
            this.Load += new System.EventHandler(this.WorkSerialNoAssignEditForm_Load);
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
        private System.Windows.Forms.Label lblSerialNo;
        private System.Windows.Forms.Label lblBillInfo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Label Progress;
        private System.Windows.Forms.Label Filler;
        private System.Windows.Forms.Label lblFiller;
        private System.Windows.Forms.Label FillTime;
        private System.Windows.Forms.Label lblFillTime;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.TextBox SerialNo;
        private System.Windows.Forms.Label RefundTime;
        private System.Windows.Forms.Label RefundOperator;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label NodeNames;
        private System.Windows.Forms.TextBox StartSerialNo;
        private System.Windows.Forms.TextBox EndSerialNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Note;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox AssignTypeComboBox;
        private System.Windows.Forms.ComboBox AssignNodecomboBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox AssignEmployeecomboBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnAddNode;
        private System.Windows.Forms.Label label8;
    }
}
