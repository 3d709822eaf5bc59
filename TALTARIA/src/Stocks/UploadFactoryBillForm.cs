/*
 * A dialog that uploads one chosen file for a document number. The caller sets SerialNo before
 * showing the form, and Load copies it into the read-only number box. The browse button fills the
 * read-only path box. Upload checks both values, reads the whole file into a FileUploadData and
 * sends it with the logged-in employee's node ID through a service proxy.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;
using System.ServiceModel;
using TALTARIA.Common.Context;

namespace TALTARIA.Stocks
{
    public partial class UploadFactoryBillForm : Form
    {
        /// <summary>
        /// Write-only. It takes effect only if set before Load runs, because Load is the one place
        /// the value reaches the text box.
        /// </summary>
        public String SerialNo { set { serialNo = value; } }
        private String serialNo = "";

        public UploadFactoryBillForm()
        {
            InitializeComponent();
        }

        private void btnFileBrowse1_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtFile1.Text = fileDialog.FileName;
            }
        }
        private FileUploadData GetFileUploadData(String filePath, String serialNo)
        {
            FileInfo fileInfo = new System.IO.FileInfo(filePath);
            // The limit is 3 * 1024 * 1000 = 3,072,000 bytes. A file of exactly that size passes,
            // while a larger one shows a message and returns null.
            if (fileInfo.Length > 3 * 1024 * 1000)
            {
                MessageBox.Show("文件不能大于3mb");
                return null;
            }
            FileUploadData fileData = new FileUploadData();
            fileData.FileName = Path.GetFileName(filePath);
            fileData.FileData = File.ReadAllBytes(filePath);
            // The size is taken from the bytes actually read, not from fileInfo.
            fileData.FileSize = fileData.FileData.Length;
            fileData.SerialNo = serialNo;
            return fileData;
        }
        private void btnUpload_Click(object sender, EventArgs e)
        {
            // The number is read from the text box and trimmed; this local hides the field of the
            // same name.
            string serialNo = txtSerialNo.Text.Trim();
            if (serialNo.Equals(""))
            {
                MessageBox.Show("单号不能为空！");
                return;
            }
            string tmpfilepath = this.txtFile1.Text;
            if (string.IsNullOrEmpty(tmpfilepath) || !File.Exists(tmpfilepath))
            {
                MessageBox.Show("上传的文件不存在，请选择上传的文件！");
                return;
            }
            FileUploadData fld = GetFileUploadData(tmpfilepath, serialNo);
            if (fld == null)
            {
                return;
            }
            var fileuploaddata = new FileUploadServiceProxy();
            try
            {
                fileuploaddata.Open();
                fileuploaddata.UploadSingleFile(fld, serialNo, SessionProvider.CurrentSession().LoginEmployee.NodeID);
                fileuploaddata.Close();
            }
            catch (CommunicationException ex)
            {
                fileuploaddata.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                fileuploaddata.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                fileuploaddata.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            // Upload is disabled only after a successful call, so the same dialog cannot send
            // again, while a failure leaves it enabled for a retry.
            this.btnUpload.Enabled = false;
            MessageBox.Show("文件上传完毕！");
        }

        private void UploadFactoryBillForm_Load(object sender, EventArgs e)
        {
            txtSerialNo.Text = serialNo;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it.
            this.DialogResult = DialogResult.Cancel;
        }

    }
}
