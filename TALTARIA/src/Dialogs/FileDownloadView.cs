using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// The files uploaded under a document number (SerialNo): lists them from
    /// FileUploadService.DownloadFile and saves the chosen ones to a folder.
    /// </summary>
    public class FileDownloadView : Form
    {
        private readonly ListBox lstFiles = new ListBox { Left = 12, Top = 12, Width = 460, Height = 180, SelectionMode = SelectionMode.MultiExtended };
        private readonly Button btnSave = new Button { Left = 316, Top = 200, Text = "下载" };
        private readonly Button btnClose = new Button { Left = 397, Top = 200, Text = "关闭", DialogResult = DialogResult.Cancel };
        private IList<FileUploadData> files = new List<FileUploadData>();

        public string SerialNo { get; set; }

        public FileDownloadView()
        {
            ClientSize = new System.Drawing.Size(484, 235);
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { lstFiles, btnSave, btnClose });
            CancelButton = btnClose;
            Load += (s, e) => LoadFiles();
            btnSave.Click += btnSave_Click;
        }

        private void LoadFiles()
        {
            Text = "附件下载：" + SerialNo;
            var proxy = new FileUploadServiceProxy();
            try
            {
                proxy.Open();
                files = (proxy.DownloadFile(SerialNo) ?? new FileUploadData[0]).ToList();
                proxy.Close();
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            lstFiles.DataSource = files;
            lstFiles.DisplayMember = "FileName";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (lstFiles.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要下载的文件！");
                return;
            }
            var dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() != DialogResult.OK) return;
            foreach (FileUploadData file in lstFiles.SelectedItems)
                File.WriteAllBytes(Path.Combine(dialog.SelectedPath, Path.GetFileName(file.FileName)), file.FileData ?? new byte[0]);
            MessageBox.Show("文件已保存到：" + dialog.SelectedPath);
        }
    }
}
