/*
 * Lets the user pick up to six files through the browse buttons, each path landing in its
 * read-only text box, then on upload collects the paths that still exist, loads each file into a
 * FileUploadData tagged with KBBTestBill_SerialNo, and sends them all in one UploadFile call
 * together with KBBTestBill_ID. Both public fields must be set before the upload button is
 * clicked. DialogResult is set to OK only after a successful upload and to Cancel by the close
 * button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.IServices.DTO;
using System.ServiceModel;

namespace TALTARIA.Dialogs
{
    public partial class KBBTestBillUploadForm : Form
    {
        /// <summary>
        /// Passed to UploadFile as is; stays 0 if never assigned.
        /// </summary>
        public int KBBTestBill_ID = 0;
        /// <summary>
        /// Copied into every FileUploadData; empty if never assigned.
        /// </summary>
        public string KBBTestBill_SerialNo = "";
        public KBBTestBillUploadForm()
        {
            InitializeComponent();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult closes a form shown with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }
        #region 上传附件
        private void btnFileBrowse1_Click(object sender, EventArgs e)
        {
            // No filter is set, so any file type can be chosen; cancelling the dialog keeps the
            // previous path in the box.
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.txtFile1.Text = dlg.FileName;
            }
        }
        private void btnFileBrowse2_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.txtFile2.Text = dlg.FileName;
            }
        }
        private void btnFileBrowse3_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.txtFile3.Text = dlg.FileName;
            }
        }
        private void btnFileBrowse4_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.txtFile4.Text = dlg.FileName;
            }
        }
        private void btnFileBrowse5_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.txtFile5.Text = dlg.FileName;
            }
        }
        private void btnFileBrowse6_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.txtFile6.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Returns paths in box order 1 to 6, skipping blank boxes and paths whose file no longer
        /// exists, so a file deleted after browsing is dropped without notice; the same file picked
        /// in two boxes appears twice.
        /// </summary>
        private IList<string> GetFilePathList()
        {
            IList<string> filePathList = new List<string>();
            var filePath = this.txtFile1.Text;
            if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
            {
                filePathList.Add(filePath);
            }

            filePath = this.txtFile2.Text;
            if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
            {
                filePathList.Add(filePath);
            }

            filePath = this.txtFile3.Text;
            if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
            {
                filePathList.Add(filePath);
            }

            filePath = this.txtFile4.Text;
            if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
            {
                filePathList.Add(filePath);
            }

            filePath = this.txtFile5.Text;
            if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
            {
                filePathList.Add(filePath);
            }

            filePath = this.txtFile6.Text;
            if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
            {
                filePathList.Add(filePath);
            }

            return filePathList;
        }

        private FileUploadData GetFileUploadData(string filePath)
        {
            long fileSize = new FileInfo(filePath).Length;
            // The limit is 1024 * 3000 = 3,072,000 bytes, a little under 3 MiB (3,145,728); a file
            // of exactly 3,072,000 bytes passes. Returning null after the message tells the caller
            // to stop.
            if (fileSize > 1024 * 3000)
            {
                MessageBox.Show("文件不能大于3M");
                return null;
            }

            var fileUploadData = new FileUploadData();

            fileUploadData.FileName = Path.GetFileName(filePath);
            // The whole file is read into memory, and FileSize comes from the bytes actually read
            // rather than from the earlier FileInfo length.
            fileUploadData.FileData = File.ReadAllBytes(filePath);
            fileUploadData.FileSize = fileUploadData.FileData.Length;
            fileUploadData.SerialNo = this.KBBTestBill_SerialNo;

            return fileUploadData;
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            var fileList = new List<FileUploadData>();
            var filePathList = GetFilePathList();
            foreach (string filePath in filePathList)
            {
                // One oversized file ends the click before the proxy is created, so nothing is
                // sent, not even the files already loaded.
                var fileUploadData = GetFileUploadData(filePath);
                if (fileUploadData == null)
                {
                    return;
                }

                fileList.Add(fileUploadData);
            }

            // Reached when every box is blank or every chosen file has disappeared.
            if (fileList.Count == 0)
            {
                MessageBox.Show("请选择要上传的文件!");
                return;
            }

            var proxy = new KBBTestBillServiceProxy();
            try
            {
                // Close runs only on success; each catch calls Abort on the proxy instead, shows
                // the message and returns with the dialog still open so the user can retry.
                proxy.Open();
                proxy.UploadFile(fileList, this.KBBTestBill_ID);
                proxy.Close();
            }
            catch (CommunicationException ce)
            {
                proxy.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException te)
            {
                proxy.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            MessageBox.Show("文件上传完毕！");

            // Closes the dialog and tells the caller the upload succeeded.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
