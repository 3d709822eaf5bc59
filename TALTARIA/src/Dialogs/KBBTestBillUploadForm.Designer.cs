namespace TALTARIA.Dialogs
{
    partial class KBBTestBillUploadForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KBBTestBillUploadForm));
            this.btnFileBrowse4 = new System.Windows.Forms.Button();
            this.txtFile4 = new System.Windows.Forms.TextBox();
            this.btnFileBrowse3 = new System.Windows.Forms.Button();
            this.txtFile3 = new System.Windows.Forms.TextBox();
            this.btnFileBrowse2 = new System.Windows.Forms.Button();
            this.txtFile2 = new System.Windows.Forms.TextBox();
            this.btnFileBrowse1 = new System.Windows.Forms.Button();
            this.txtFile1 = new System.Windows.Forms.TextBox();
            this.btnFileBrowse5 = new System.Windows.Forms.Button();
            this.txtFile5 = new System.Windows.Forms.TextBox();
            this.btnFileBrowse6 = new System.Windows.Forms.Button();
            this.txtFile6 = new System.Windows.Forms.TextBox();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnFileBrowse4
            // 
            this.btnFileBrowse4.Location = new System.Drawing.Point(616, 137);
            this.btnFileBrowse4.Name = "btnFileBrowse4";
            this.btnFileBrowse4.Size = new System.Drawing.Size(75, 23);
            this.btnFileBrowse4.TabIndex = 26;
            this.btnFileBrowse4.Text = "浏览...";
            this.btnFileBrowse4.UseVisualStyleBackColor = true;
            this.btnFileBrowse4.Click += new System.EventHandler(this.btnFileBrowse4_Click);
            // 
            // txtFile4
            // 
            this.txtFile4.Location = new System.Drawing.Point(31, 138);
            this.txtFile4.Name = "txtFile4";
            this.txtFile4.ReadOnly = true;
            this.txtFile4.Size = new System.Drawing.Size(581, 21);
            this.txtFile4.TabIndex = 25;
            // 
            // btnFileBrowse3
            // 
            this.btnFileBrowse3.Location = new System.Drawing.Point(616, 100);
            this.btnFileBrowse3.Name = "btnFileBrowse3";
            this.btnFileBrowse3.Size = new System.Drawing.Size(75, 23);
            this.btnFileBrowse3.TabIndex = 24;
            this.btnFileBrowse3.Text = "浏览...";
            this.btnFileBrowse3.UseVisualStyleBackColor = true;
            this.btnFileBrowse3.Click += new System.EventHandler(this.btnFileBrowse3_Click);
            // 
            // txtFile3
            // 
            this.txtFile3.Location = new System.Drawing.Point(31, 101);
            this.txtFile3.Name = "txtFile3";
            this.txtFile3.ReadOnly = true;
            this.txtFile3.Size = new System.Drawing.Size(581, 21);
            this.txtFile3.TabIndex = 23;
            // 
            // btnFileBrowse2
            // 
            this.btnFileBrowse2.Location = new System.Drawing.Point(616, 62);
            this.btnFileBrowse2.Name = "btnFileBrowse2";
            this.btnFileBrowse2.Size = new System.Drawing.Size(75, 23);
            this.btnFileBrowse2.TabIndex = 22;
            this.btnFileBrowse2.Text = "浏览...";
            this.btnFileBrowse2.UseVisualStyleBackColor = true;
            this.btnFileBrowse2.Click += new System.EventHandler(this.btnFileBrowse2_Click);
            // 
            // txtFile2
            // 
            this.txtFile2.Location = new System.Drawing.Point(31, 63);
            this.txtFile2.Name = "txtFile2";
            this.txtFile2.ReadOnly = true;
            this.txtFile2.Size = new System.Drawing.Size(581, 21);
            this.txtFile2.TabIndex = 21;
            // 
            // btnFileBrowse1
            // 
            this.btnFileBrowse1.Location = new System.Drawing.Point(616, 24);
            this.btnFileBrowse1.Name = "btnFileBrowse1";
            this.btnFileBrowse1.Size = new System.Drawing.Size(75, 23);
            this.btnFileBrowse1.TabIndex = 20;
            this.btnFileBrowse1.Text = "浏览...";
            this.btnFileBrowse1.UseVisualStyleBackColor = true;
            this.btnFileBrowse1.Click += new System.EventHandler(this.btnFileBrowse1_Click);
            // 
            // txtFile1
            // 
            this.txtFile1.Location = new System.Drawing.Point(31, 25);
            this.txtFile1.Name = "txtFile1";
            this.txtFile1.ReadOnly = true;
            this.txtFile1.Size = new System.Drawing.Size(581, 21);
            this.txtFile1.TabIndex = 19;
            // 
            // btnFileBrowse5
            // 
            this.btnFileBrowse5.Location = new System.Drawing.Point(616, 176);
            this.btnFileBrowse5.Name = "btnFileBrowse5";
            this.btnFileBrowse5.Size = new System.Drawing.Size(75, 23);
            this.btnFileBrowse5.TabIndex = 28;
            this.btnFileBrowse5.Text = "浏览...";
            this.btnFileBrowse5.UseVisualStyleBackColor = true;
            this.btnFileBrowse5.Click += new System.EventHandler(this.btnFileBrowse5_Click);
            // 
            // txtFile5
            // 
            this.txtFile5.Location = new System.Drawing.Point(31, 177);
            this.txtFile5.Name = "txtFile5";
            this.txtFile5.ReadOnly = true;
            this.txtFile5.Size = new System.Drawing.Size(581, 21);
            this.txtFile5.TabIndex = 27;
            // 
            // btnFileBrowse6
            // 
            this.btnFileBrowse6.Location = new System.Drawing.Point(616, 219);
            this.btnFileBrowse6.Name = "btnFileBrowse6";
            this.btnFileBrowse6.Size = new System.Drawing.Size(75, 23);
            this.btnFileBrowse6.TabIndex = 30;
            this.btnFileBrowse6.Text = "浏览...";
            this.btnFileBrowse6.UseVisualStyleBackColor = true;
            this.btnFileBrowse6.Click += new System.EventHandler(this.btnFileBrowse6_Click);
            // 
            // txtFile6
            // 
            this.txtFile6.Location = new System.Drawing.Point(31, 220);
            this.txtFile6.Name = "txtFile6";
            this.txtFile6.ReadOnly = true;
            this.txtFile6.Size = new System.Drawing.Size(581, 21);
            this.txtFile6.TabIndex = 29;
            // 
            // btnUpload
            // 
            this.btnUpload.Image = global::TALTARIA.Properties.Resources.shell32128;
            this.btnUpload.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnUpload.Location = new System.Drawing.Point(593, 268);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(98, 23);
            this.btnUpload.TabIndex = 117;
            this.btnUpload.Text = "上传";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnCancel.Location = new System.Drawing.Point(497, 268);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 116;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // KBBTestBillUploadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(231, 242, 247);
            this.ClientSize = new System.Drawing.Size(727, 313);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnFileBrowse6);
            this.Controls.Add(this.txtFile6);
            this.Controls.Add(this.btnFileBrowse5);
            this.Controls.Add(this.txtFile5);
            this.Controls.Add(this.btnFileBrowse4);
            this.Controls.Add(this.txtFile4);
            this.Controls.Add(this.btnFileBrowse3);
            this.Controls.Add(this.txtFile3);
            this.Controls.Add(this.btnFileBrowse2);
            this.Controls.Add(this.txtFile2);
            this.Controls.Add(this.btnFileBrowse1);
            this.Controls.Add(this.txtFile1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KBBTestBillUploadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KBB检测单上传附件";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnFileBrowse4;
        private System.Windows.Forms.TextBox txtFile4;
        private System.Windows.Forms.Button btnFileBrowse3;
        private System.Windows.Forms.TextBox txtFile3;
        private System.Windows.Forms.Button btnFileBrowse2;
        private System.Windows.Forms.TextBox txtFile2;
        private System.Windows.Forms.Button btnFileBrowse1;
        private System.Windows.Forms.TextBox txtFile1;
        private System.Windows.Forms.Button btnFileBrowse5;
        private System.Windows.Forms.TextBox txtFile5;
        private System.Windows.Forms.Button btnFileBrowse6;
        private System.Windows.Forms.TextBox txtFile6;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Button btnCancel;
    }
}
