/*
 * Shows file-upload records from a remote service in a paged grid. Loading the form, changing
 * page, refreshing, searching, sorting, saving a new record and deleting one all end in
 * BindDataGridView. That method builds a find request from the pager's index and size plus the
 * search and order conditions stored by QueryFormHelper under _FormKey, then fills the grid and
 * updates the pager. Search and header clicks save their conditions under that key first, so the
 * bind that follows uses them. Each service call opens the proxy, makes the call and closes it; on
 * any exception it aborts the proxy and shows the message.
 */
namespace TALTARIA.Business
{
    using TALTARIA.Common.Context;
    using TALTARIA.Dialogs;
    using TALTARIA.IServices;
    using TALTARIA.IServices.DTO;
    using TALTARIA.ServiceProxy.Business;
    using TALTARIA.UI.Pager;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FileUploadForm : Form
    {
        /// <summary>
        /// The form's full type name is the key under which QueryFormHelper saves and reads this
        /// grid's search and sort conditions, and it is also passed as the query form's BillName.
        /// </summary>
        private static readonly string _FormKey = typeof(FileUploadForm).FullName;
        private IContainer components = null;
        private ToolStripContainer toolStripContainer1;
        private DataGridView dataGridView1;
        private PageBar pageBar1;
        private ToolStrip toolStrip1;
        private ToolStripButton btnNew;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnEdit;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnSearch;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn SerialNo;
        private DataGridViewTextBoxColumn File1;
        private DataGridViewTextBoxColumn File2;
        private DataGridViewTextBoxColumn File3;
        private DataGridViewTextBoxColumn File4;
        private DataGridViewTextBoxColumn File5;
        private DataGridViewTextBoxColumn File6;
        public FileUploadForm()
        {
            this.InitializeComponent();
        }

        private void pageBar1_PageIndexChanged(object sender, PageEventArgs e)
        {
            //Load PageChanged Data
            this.BindDataGridView(e.NewIndex, this.pageBar1.PageSize);
        }

        private void FileUploadForm_Load(object sender, EventArgs e)
        {
            // With auto-generation off, the grid shows only the eight designer columns, bound
            // through their DataPropertyName. This must be set before the first bind.
            this.dataGridView1.AutoGenerateColumns = false;
            this.BindDataGridView(this.pageBar1.PageIndex, this.pageBar1.PageSize);
        }

        /// <summary>
        ///  按指定的页索引及页大小绑定数据
        /// </summary>
        private void BindDataGridView(int pageIndex, int pageSize)
        {
            DataResponse<FileUploadInfo> responseData = null;
            // The logged-in employee's NodeID from the current session goes with every request,
            // along with the paging values and the stored query and order conditions.
            FileUploadFindRequest request = new FileUploadFindRequest
            {
                Mode = FindMode.QueryAll,
                PageIndex = pageIndex,
                PageSize = pageSize,
                LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID,
                QueryConditions = QueryFormHelper.GetSearchCondition(_FormKey),
                OrderConditions = QueryFormHelper.GetOrderCondition(_FormKey),
            };
            FileUploadServiceProxy service = new FileUploadServiceProxy();
            // On failure the proxy is aborted instead of closed and the method returns early, so
            // the grid and pager keep their previous contents.
            try
            {
                service.Open();
                responseData = service.FindFileUpload(request);
                service.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                service.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException te)
            {
                service.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (System.Exception e)
            {
                service.Abort();
                MessageBox.Show(e.Message);
                return;
            }

            this.dataGridView1.DataSource = responseData.DataSource;
            // The pager gets the total row count and the requested index, not the number of rows
            // on this page.
            this.pageBar1.UpdatePageState(responseData.TotalRows, pageIndex);
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row. Clicks on the header are left to the sort
            // handler.
            if (e.RowIndex == -1)
                return;

            // The cell is looked up by the column name "SerialNo". A null value becomes an empty
            // string through Convert.ToString.
            string SerialNo = Convert.ToString(this.dataGridView1.Rows[e.RowIndex].Cells["SerialNo"].Value);
            this.OpenDownloadView(SerialNo);
        }

        /// <summary>
        /// Opens the download view; the list is not reloaded afterwards.
        /// </summary>
        private void OpenDownloadView(string serialNo)
        {
            var editForm = new FileDownloadView();
            editForm.SerialNo = serialNo;
            editForm.ShowDialog();
        }

        #region ButtonEvent
        private void btnNew_Click(object sender, EventArgs e)
        {
            FileUploadEditForm form = new FileUploadEditForm();
            // Only an OK result reloads the current page. Cancelling leaves the grid as it is.
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.BindDataGridView(this.pageBar1.PageIndex, this.pageBar1.PageSize);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("请选择要编辑的记录！");
                return;
            }
            // Uses the current row's SerialNo and opens the same download view as a double-click.
            string SerialNo = Convert.ToString(this.dataGridView1.CurrentRow.Cells["SerialNo"].Value);
            this.OpenDownloadView(SerialNo);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.BindDataGridView(this.pageBar1.PageIndex, this.pageBar1.PageSize);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("请选择要删除的记录！");
                return;
            }
            else if (MessageBox.Show("确实要删除该记录吗?", "删除确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            FileUploadServiceProxy service = new FileUploadServiceProxy();
            // The key comes from the hidden ID column. A null cell would convert to 0.
            int id = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["ID"].Value);
            try
            {
                service.Open();
                service.DeleteFileUpload(id);
                service.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                service.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException te)
            {
                service.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (System.Exception ex)
            {
                service.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            // Reached only after a successful delete, because every error path returns before this
            // line.
            this.BindDataGridView(this.pageBar1.PageIndex, this.pageBar1.PageSize);
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The query form is built from the grid's columns, so its fields follow the designer
            // column set.
            FrmQuery frmQuery = QueryFormHelper.CreateQueryForm(_FormKey, this.dataGridView1);
            frmQuery.BillName = _FormKey;

            if (frmQuery.ShowDialog() == DialogResult.OK)
            { 
                // Saving must happen before the rebind, because BindDataGridView reads the
                // conditions back from QueryFormHelper.
                QueryFormHelper.SaveSearch(_FormKey, frmQuery);
                this.BindDataGridView(this.pageBar1.PageIndex, this.pageBar1.PageSize);  //重新绑定页，当查询条件为空，点击查询按钮后回到第index页
            }  
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The clicked column is stored as the sort condition, then the current page is fetched
            // again with it.
            QueryFormHelper.SaveSort(_FormKey, this.dataGridView1.Columns[e.ColumnIndex]);
            this.BindDataGridView(this.pageBar1.PageIndex, this.pageBar1.PageSize);
        } 
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code: the toolbar, grid and pager share the container's content panel.
        /// The pager requests 100 rows per page. ID is hidden, and File5 and File6 are read-only.
        /// The event handlers for load, paging, grid clicks and the five buttons are attached here,
        /// so a renamed handler must be renamed here too.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FileUploadForm));
            this.toolStripContainer1 = new ToolStripContainer();
            this.dataGridView1 = new DataGridView();
            this.pageBar1 = new PageBar();
            this.toolStrip1 = new ToolStrip();
            this.btnNew = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnEdit = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnDelete = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.btnSearch = new ToolStripButton();
            this.btnRefresh = new ToolStripButton();
            this.ID = new DataGridViewTextBoxColumn();
            this.SerialNo = new DataGridViewTextBoxColumn();
            this.File1 = new DataGridViewTextBoxColumn();
            this.File2 = new DataGridViewTextBoxColumn();
            this.File3 = new DataGridViewTextBoxColumn();
            this.File4 = new DataGridViewTextBoxColumn();
            this.File5 = new DataGridViewTextBoxColumn();
            this.File6 = new DataGridViewTextBoxColumn();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dataGridView1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pageBar1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.ContentPanel.Size = new Size(0x307, 0x19f);
            this.toolStripContainer1.Dock = DockStyle.Fill;
            this.toolStripContainer1.Location = new Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new Size(0x307, 0x19f);
            this.toolStripContainer1.TabIndex = 0x13;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanelVisible = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.ID, this.SerialNo, this.File1, this.File2, this.File3, this.File4, this.File5, this.File6 });
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0x19);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.RowTemplate.Height = 0x17;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new Size(0x307, 0x16d);
            this.dataGridView1.TabIndex = 0x13;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            this.pageBar1.Dock = DockStyle.Bottom;
            this.pageBar1.Location = new Point(0, 390);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.PageSize = 100;
            this.pageBar1.Size = new Size(0x307, 0x19);
            this.pageBar1.TabIndex = 0x12;
            this.pageBar1.PageIndexChanged += new PageEventHandle(this.pageBar1_PageIndexChanged);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btnNew, this.toolStripSeparator1, this.btnEdit, this.toolStripSeparator2, this.btnDelete, this.toolStripSeparator3, this.btnSearch, this.btnRefresh });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x307, 0x19);
            this.toolStrip1.TabIndex = 11;
            this.btnNew.Image = (Image) resources.GetObject("btnNew.Image");
            this.btnNew.ImageTransparentColor = Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(0x34, 0x16);
            this.btnNew.Text = "新建";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x19);
            this.btnEdit.Image = (Image) resources.GetObject("btnEdit.Image");
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(0x34, 0x16);
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x19);
            this.btnDelete.Image = (Image) resources.GetObject("btnDelete.Image");
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(0x34, 0x16);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 0x19);
            this.btnSearch.Image = Properties.Resources.query;
            this.btnSearch.ImageTransparentColor = Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x34, 0x16);
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnRefresh.Image = Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(0x34, 0x16);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            this.ID.Width = 0x2a;
            this.SerialNo.DataPropertyName = "SerialNo";
            this.SerialNo.HeaderText = "单号";
            this.SerialNo.Name = "SerialNo";
            this.SerialNo.Width = 0x36;
            this.File1.DataPropertyName = "File1";
            this.File1.HeaderText = "文件1";
            this.File1.Name = "File1";
            this.File1.Width = 60;
            this.File2.DataPropertyName = "File2";
            this.File2.HeaderText = "文件2";
            this.File2.Name = "File2";
            this.File2.Width = 60;
            this.File3.DataPropertyName = "File3";
            this.File3.HeaderText = "文件3";
            this.File3.Name = "File3";
            this.File3.Width = 60;
            this.File4.DataPropertyName = "File4";
            this.File4.HeaderText = "文件4";
            this.File4.Name = "File4";
            this.File4.Width = 60;
            this.File5.DataPropertyName = "File5";
            this.File5.HeaderText = "文件5";
            this.File5.Name = "File5";
            this.File5.ReadOnly = true;
            this.File5.Width = 60;
            this.File6.DataPropertyName = "File6";
            this.File6.HeaderText = "文件6";
            this.File6.Name = "File6";
            this.File6.ReadOnly = true;
            this.File6.Width = 60;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x307, 0x19f);
            base.Controls.Add(this.toolStripContainer1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "FileUploadForm";
            base.StartPosition = FormStartPosition.WindowsDefaultBounds;
            this.Text = "文件上传";
            base.Load += new EventHandler(this.FileUploadForm_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((ISupportInitialize) this.dataGridView1).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
