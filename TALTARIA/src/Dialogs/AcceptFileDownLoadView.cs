/*
 * Fetches the files attached to one order node from the accept-archive service, writes each into
 * the configured temp folder, and lists them in a grid whose button column opens the local copy.
 * The caller sets SerialNo, PressNo and AcceptNodeID before showing the form, because the Load
 * handler passes them straight to the service. The download happens once, at load. The open button
 * only reads what that pass wrote, so both build the file path the same way.
 */
using TALTARIA.Properties;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.IServices.DTO;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using TALTARIA.Common.Config;

namespace TALTARIA.Dialogs
{
    public class AcceptFileDownLoadView : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton btnClose;
        private ToolStripSeparator toolStripSeparator2;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn FileName;
        private DataGridViewTextBoxColumn FileSize;
        private DataGridViewButtonColumn FileOpen;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.ComponentModel.IContainer components = null;

         /// <summary>
         /// Together with PressNo and AcceptNodeID, this is the query key that BindDataGridView
         /// sends once, at load, so set it before the form loads.
         /// </summary>
         public string SerialNo
        {
            get;
            set;
        }

        public string PressNo
        {
            get;
            set;
        }

        public int AcceptNodeID
        {
            get;
            set;
        }
        public AcceptFileDownLoadView()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // On a form shown modally, assigning DialogResult closes it.
            DialogResult = DialogResult.Cancel;
        }

        private void AcceptFileDownLoadView_Load(object sender, EventArgs e)
        {
            // Turned off so the grid shows only the designer's columns, instead of adding one for
            // each public property of FileUploadData.
            dataGridView1.AutoGenerateColumns = false;
            BindDataGridView();
        }

        private void BindDataGridView()
        {
            IEnumerable<FileUploadData> detailList = null;

            AcceptArchiveServiceProxy serviceProxy = new AcceptArchiveServiceProxy();
            // Any exception below aborts the proxy, shows its message and returns before the temp
            // folder or the grid is touched, so the grid stays empty.
            try
            {
                serviceProxy.Open();
                detailList = serviceProxy.DownloadFile(SerialNo,PressNo,AcceptNodeID);
                serviceProxy.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                serviceProxy.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException te)
            {
                serviceProxy.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (Exception e)
            {
                serviceProxy.Abort();
                MessageBox.Show(e.Message);
                return;
            }

            string path=ClientConfig.Instance().TempFolder;

            //文件下载到本地文件夹：
            foreach (FileUploadData  fileUp in detailList)
            {
                // GetFileName drops any directory part of the server's name, so a name like
                // "docs\a.pdf" is saved as a.pdf directly under the temp folder.
                string filepath = path + @"\" + Path.GetFileName(fileUp.FileName);

                try
                {
                    File.WriteAllBytes(filepath, fileUp.FileData);
                }
                catch (IOException)
                {
                    // 文件被占用时保留本地已有文件
                }
            }

            // Binds the same rows that were just written. The FileName column's DataPropertyName
            // ties each row back to its local file.
            dataGridView1.DataSource = detailList;
        }

       

        private void dataGridView1_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so header clicks are ignored, and only the button
            // column reacts.
            if(e.RowIndex >= 0 && dataGridView1.Columns[e.ColumnIndex].Name.Equals("FileOpen"))
            {
                string path = ClientConfig.Instance().TempFolder + @"\";

                string file = path
                         + Path.GetFileName(dataGridView1.Rows[e.RowIndex].Cells["FileName"].Value.ToString());

                // Starts the local copy written by BindDataGridView. If that write hit an
                // IOException, this is whatever file was already there, or nothing.
                System.Diagnostics.Process.Start(file);

                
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
            this.toolStrip1 = new ToolStrip();
            this.btnClose = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.dataGridView1 = new DataGridView();
            this.FileName = new DataGridViewTextBoxColumn();
            this.FileSize = new DataGridViewTextBoxColumn();
            this.FileOpen = new DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnClose,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(712, 25);
            this.toolStrip1.TabIndex = 13;
            // 
            // btnClose
            // 
            this.btnClose.Image = Resources.close;
            this.btnClose.ImageTransparentColor = Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(49, 22);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.FileName,
            this.FileSize,
            this.FileOpen});
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 25);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.Size = new Size(712, 361);
            this.dataGridView1.TabIndex = 21;
            this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick_1);
            // 
            // FileName
            // 
            this.FileName.DataPropertyName = "FileName";
            this.FileName.HeaderText = "文件名";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.Width = 66;
            // 
            // FileSize
            // 
            this.FileSize.DataPropertyName = "FileSize";
            this.FileSize.HeaderText = "文件大小";
            this.FileSize.Name = "FileSize";
            this.FileSize.ReadOnly = true;
            this.FileSize.Width = 78;
            // 
            // FileOpen
            // 
            this.FileOpen.FlatStyle = FlatStyle.Flat;
            this.FileOpen.HeaderText = "操作";
            this.FileOpen.Name = "FileOpen";
            this.FileOpen.ReadOnly = true;
            this.FileOpen.Resizable = DataGridViewTriState.True;
            this.FileOpen.SortMode = DataGridViewColumnSortMode.Automatic;
            this.FileOpen.Text = "打开";
            this.FileOpen.ToolTipText = "打开";
            this.FileOpen.UseColumnTextForButtonValue = true;
            this.FileOpen.Width = 54;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "FileName";
            this.dataGridViewTextBoxColumn1.HeaderText = "文件名";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 66;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "FileSize";
            this.dataGridViewTextBoxColumn2.HeaderText = "文件大小";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 78;
            // 
            // AcceptFileDownLoadView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(712, 386);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "AcceptFileDownLoadView";
            this.Text = "工单文件";
            this.Load += new EventHandler(this.AcceptFileDownLoadView_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
