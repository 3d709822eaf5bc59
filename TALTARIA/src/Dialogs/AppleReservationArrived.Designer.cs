namespace TALTARIA.Dialogs
{
    partial class AppleReservationArrived
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppleReservationArrived));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnDelay = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cancelReason = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnNoShow = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_ArriveNote = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox_serialNumber = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.dispatchId = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.late = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.notes = new System.Windows.Forms.TextBox();
            this.textBox_cancelReason = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.reservationDate = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.addressLine1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.phoneNumber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.customer = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.issueReported = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.productCode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.serialNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.currentStatus = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtReservationId = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnDelay);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(0, 509);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(785, 51);
            this.groupBox3.TabIndex = 99;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "延迟到达";
            // 
            // btnDelay
            // 
            this.btnDelay.Image = global::TALTARIA.Properties.Resources.guide;
            this.btnDelay.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnDelay.Location = new System.Drawing.Point(609, 20);
            this.btnDelay.Name = "btnDelay";
            this.btnDelay.Size = new System.Drawing.Size(118, 23);
            this.btnDelay.TabIndex = 95;
            this.btnDelay.Text = "延迟更新提交";
            this.btnDelay.UseVisualStyleBackColor = true;
            this.btnDelay.Click += new System.EventHandler(this.btnDelay_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cancelReason);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.btnCancel);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox4.Location = new System.Drawing.Point(0, 412);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(785, 97);
            this.groupBox4.TabIndex = 100;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "预约取消";
            // 
            // cancelReason
            // 
            this.cancelReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cancelReason.FormattingEnabled = true;
            this.cancelReason.Items.AddRange(new object[] {
            "客户请求取消-CUSTOMER_CANCELLED",
            "客户请求重新安排-CUSTOMER_RESCHEDULED",
            "不当安排的预约-IMPROPER_RESERVATION",
            "员工可用情况问题-STAFF_UNAVAILABILITY",
            "重复的预约-DUPLICATE_RESERVATION",
            "零售店以外关闭-STORE_CLOSURE"});
            this.cancelReason.Location = new System.Drawing.Point(87, 22);
            this.cancelReason.Name = "cancelReason";
            this.cancelReason.Size = new System.Drawing.Size(320, 20);
            this.cancelReason.TabIndex = 100;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 99;
            this.label14.Text = "取消原因：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::TALTARIA.Properties.Resources.delete;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnCancel.Location = new System.Drawing.Point(609, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(118, 23);
            this.btnCancel.TabIndex = 98;
            this.btnCancel.Text = "预约取消提交";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnNoShow);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox5.Location = new System.Drawing.Point(0, 361);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(785, 51);
            this.groupBox5.TabIndex = 103;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "未露面更新";
            // 
            // btnNoShow
            // 
            this.btnNoShow.Image = global::TALTARIA.Properties.Resources.guide;
            this.btnNoShow.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnNoShow.Location = new System.Drawing.Point(609, 20);
            this.btnNoShow.Name = "btnNoShow";
            this.btnNoShow.Size = new System.Drawing.Size(118, 23);
            this.btnNoShow.TabIndex = 95;
            this.btnNoShow.Text = "未露面更新提交";
            this.btnNoShow.UseVisualStyleBackColor = true;
            this.btnNoShow.Click += new System.EventHandler(this.btnNoShow_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_ArriveNote);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.textBox_serialNumber);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.dispatchId);
            this.groupBox2.Controls.Add(this.btnOk);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 272);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(785, 89);
            this.groupBox2.TabIndex = 104;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "到达更新";
            // 
            // textBox_ArriveNote
            // 
            this.textBox_ArriveNote.Location = new System.Drawing.Point(76, 55);
            this.textBox_ArriveNote.Name = "textBox_ArriveNote";
            this.textBox_ArriveNote.Size = new System.Drawing.Size(497, 21);
            this.textBox_ArriveNote.TabIndex = 101;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(14, 59);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 100;
            this.label16.Text = "备注：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBox_serialNumber
            // 
            this.textBox_serialNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_serialNumber.Location = new System.Drawing.Point(76, 20);
            this.textBox_serialNumber.Name = "textBox_serialNumber";
            this.textBox_serialNumber.Size = new System.Drawing.Size(157, 21);
            this.textBox_serialNumber.TabIndex = 99;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 98;
            this.label15.Text = "序列号：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dispatchId
            // 
            this.dispatchId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.dispatchId.Location = new System.Drawing.Point(416, 20);
            this.dispatchId.Name = "dispatchId";
            this.dispatchId.Size = new System.Drawing.Size(157, 21);
            this.dispatchId.TabIndex = 97;
            // 
            // btnOk
            // 
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnOk.Location = new System.Drawing.Point(609, 54);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(118, 23);
            this.btnOk.TabIndex = 94;
            this.btnOk.Text = "到达更新提交";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(315, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 12);
            this.label8.TabIndex = 96;
            this.label8.Text = "派单ID(G单号)：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.late);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.notes);
            this.groupBox1.Controls.Add(this.textBox_cancelReason);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.reservationDate);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.addressLine1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.phoneNumber);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.customer);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.issueReported);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.productCode);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.serialNumber);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.currentStatus);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtReservationId);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(785, 272);
            this.groupBox1.TabIndex = 105;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " 预约信息 ";
            // 
            // late
            // 
            this.late.AutoSize = true;
            this.late.Location = new System.Drawing.Point(86, 128);
            this.late.Name = "late";
            this.late.Size = new System.Drawing.Size(48, 16);
            this.late.TabIndex = 100;
            this.late.Text = "延迟";
            this.late.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 198);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 99;
            this.label13.Text = "备注：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // notes
            // 
            this.notes.Location = new System.Drawing.Point(76, 198);
            this.notes.Multiline = true;
            this.notes.Name = "notes";
            this.notes.ReadOnly = true;
            this.notes.Size = new System.Drawing.Size(651, 41);
            this.notes.TabIndex = 98;
            // 
            // textBox_cancelReason
            // 
            this.textBox_cancelReason.Location = new System.Drawing.Point(325, 125);
            this.textBox_cancelReason.Name = "textBox_cancelReason";
            this.textBox_cancelReason.ReadOnly = true;
            this.textBox_cancelReason.Size = new System.Drawing.Size(402, 21);
            this.textBox_cancelReason.TabIndex = 97;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 163);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 96;
            this.label12.Text = "地址：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 128);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 94;
            this.label11.Text = "是否延迟：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // reservationDate
            // 
            this.reservationDate.Location = new System.Drawing.Point(570, 89);
            this.reservationDate.Name = "reservationDate";
            this.reservationDate.ReadOnly = true;
            this.reservationDate.Size = new System.Drawing.Size(157, 21);
            this.reservationDate.TabIndex = 93;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(508, 92);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 92;
            this.label10.Text = "预约时间：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // addressLine1
            // 
            this.addressLine1.Location = new System.Drawing.Point(76, 160);
            this.addressLine1.Name = "addressLine1";
            this.addressLine1.ReadOnly = true;
            this.addressLine1.Size = new System.Drawing.Size(651, 21);
            this.addressLine1.TabIndex = 91;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(259, 128);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 90;
            this.label7.Text = "取消原因：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // phoneNumber
            // 
            this.phoneNumber.Location = new System.Drawing.Point(325, 89);
            this.phoneNumber.Name = "phoneNumber";
            this.phoneNumber.ReadOnly = true;
            this.phoneNumber.Size = new System.Drawing.Size(157, 21);
            this.phoneNumber.TabIndex = 89;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(259, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 88;
            this.label6.Text = "客户电话：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // customer
            // 
            this.customer.Location = new System.Drawing.Point(76, 89);
            this.customer.Name = "customer";
            this.customer.ReadOnly = true;
            this.customer.Size = new System.Drawing.Size(157, 21);
            this.customer.TabIndex = 87;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 86;
            this.label5.Text = "客户姓名：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // issueReported
            // 
            this.issueReported.Location = new System.Drawing.Point(325, 53);
            this.issueReported.Name = "issueReported";
            this.issueReported.ReadOnly = true;
            this.issueReported.Size = new System.Drawing.Size(402, 21);
            this.issueReported.TabIndex = 85;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(259, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 84;
            this.label4.Text = "报告故障：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // productCode
            // 
            this.productCode.Location = new System.Drawing.Point(76, 53);
            this.productCode.Name = "productCode";
            this.productCode.ReadOnly = true;
            this.productCode.Size = new System.Drawing.Size(157, 21);
            this.productCode.TabIndex = 83;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 82;
            this.label3.Text = "设备：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // serialNumber
            // 
            this.serialNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.serialNumber.Location = new System.Drawing.Point(570, 20);
            this.serialNumber.Name = "serialNumber";
            this.serialNumber.ReadOnly = true;
            this.serialNumber.Size = new System.Drawing.Size(157, 21);
            this.serialNumber.TabIndex = 81;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(508, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 80;
            this.label2.Text = "序列号：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // currentStatus
            // 
            this.currentStatus.Location = new System.Drawing.Point(325, 20);
            this.currentStatus.Name = "currentStatus";
            this.currentStatus.ReadOnly = true;
            this.currentStatus.Size = new System.Drawing.Size(157, 21);
            this.currentStatus.TabIndex = 79;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(259, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 78;
            this.label1.Text = "当前状态：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtReservationId
            // 
            this.txtReservationId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReservationId.Location = new System.Drawing.Point(76, 20);
            this.txtReservationId.Name = "txtReservationId";
            this.txtReservationId.ReadOnly = true;
            this.txtReservationId.Size = new System.Drawing.Size(157, 21);
            this.txtReservationId.TabIndex = 77;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 76;
            this.label9.Text = "预约号：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // AppleReservationArrived
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 560);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppleReservationArrived";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "K9";
            this.Load += new System.EventHandler(this.AppleReservationArrived_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDelay;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnNoShow;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox_serialNumber;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox dispatchId;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox late;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox notes;
        private System.Windows.Forms.TextBox textBox_cancelReason;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox reservationDate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox addressLine1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox phoneNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox customer;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox issueReported;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox productCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox serialNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox currentStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtReservationId;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_ArriveNote;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cancelReason;
    }
}
