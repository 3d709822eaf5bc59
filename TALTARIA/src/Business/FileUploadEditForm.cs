/*
 * Uploads up to six chosen files under a document number that the user types in. Paths collect in
 * a list box through the add and remove buttons. Saving reads every file into memory as a
 * FileUploadData, then sends all of them in one UploadFile call together with the document number
 * and the login employee's node. The form closes with OK only after that call succeeds.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;

namespace TALTARIA.Business
{
    /// <summary>
    /// Uploads up to six files under a document number through FileUploadService.UploadFile;
    /// closes with OK when they are stored.
    /// </summary>
    public class FileUploadEditForm : Form
    {
        /// <summary>
        /// This caps the list box in btnAdd_Click; the save handler does not check the count again.
        /// </summary>
        private const int MaxFiles = 6;
        private readonly TextBox SerialNo = new TextBox { Left = 90, Top = 12, Width = 300 };
        private readonly ListBox lstFiles = new ListBox { Left = 12, Top = 44, Width = 378, Height = 120 };
        private readonly Button btnAdd = new Button { Left = 397, Top = 44, Text = "添加..." };
        private readonly Button btnRemove = new Button { Left = 397, Top = 74, Text = "移除" };
        private readonly Button btnSave = new Button { Left = 316, Top = 176, Text = "上传" };
        private readonly Button btnClose = new Button { Left = 397, Top = 176, Text = "关闭", DialogResult = DialogResult.Cancel };

        public FileUploadEditForm()
        {
            Text = "文件上传";
            ClientSize = new System.Drawing.Size(484, 210);
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { new Label { Left = 12, Top = 15, Width = 75, Text = "单据编号：" }, SerialNo, lstFiles, btnAdd, btnRemove, btnSave, btnClose });
            CancelButton = btnClose;
            btnAdd.Click += btnAdd_Click;
            // Removes only the selected entry; with nothing selected the click does nothing.
            btnRemove.Click += (s, e) => { if (lstFiles.SelectedItem != null) lstFiles.Items.Remove(lstFiles.SelectedItem); };
            btnSave.Click += btnSave_Click;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog { Multiselect = true };
            if (dialog.ShowDialog() != DialogResult.OK) return;
            // Files are added in order until the cap is reached. For example, with 4 already
            // listed and 3 chosen, 2 are added, the message appears, and the third is dropped.
            foreach (string file in dialog.FileNames)
            {
                if (lstFiles.Items.Count >= MaxFiles)
                {
                    MessageBox.Show("最多只能上传" + MaxFiles + "个文件！");
                    break;
                }
                lstFiles.Items.Add(file);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string serialNo = SerialNo.Text.Trim();
            if (serialNo == "")
            {
                MessageBox.Show("请输入单据编号！");
                return;
            }
            if (lstFiles.Items.Count == 0)
            {
                MessageBox.Show("请选择要上传的文件！");
                return;
            }
            // Every file is read in full before the proxy opens, so each payload is in memory at
            // once and FileSize equals the byte count read.
            var files = lstFiles.Items.Cast<string>().Select(f =>
            {
                byte[] data = File.ReadAllBytes(f);
                return new FileUploadData { FileName = Path.GetFileName(f), FileSize = data.Length, SerialNo = serialNo, FileData = data };
            }).ToList();
            var proxy = new FileUploadServiceProxy();
            try
            {
                proxy.Open();
                // The document number goes both on each file and as its own argument, along with
                // the node ID of the logged-in employee.
                proxy.UploadFile(files, serialNo, SessionProvider.CurrentSession().LoginEmployee.NodeID);
                proxy.Close();
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                // A failed upload keeps the form open with its list intact, so the user can retry.
                return;
            }
            MessageBox.Show("上传成功！");
            DialogResult = DialogResult.OK;
        }
    }
}
