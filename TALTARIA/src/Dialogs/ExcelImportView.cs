using System;
using System.Windows.Forms;
using TALTARIA.Common.Config;
using TALTARIA.Common.File;
using TALTARIA.Excel;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Chooses the Excel file to import: shows the columns the file must hold (ExcelColumnTitles,
    /// in that order, under one header row), writes an empty template with them, and closes
    /// with OK and FileName once a file is chosen.
    /// </summary>
    public class ExcelImportView : Form
    {
        private readonly Label lblTitle = new Label { Left = 12, Top = 12, Width = 460 };
        private readonly TextBox txtColumns = new TextBox { Left = 12, Top = 36, Width = 460, Height = 120, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        private readonly TextBox txtFileName = new TextBox { Left = 12, Top = 168, Width = 380 };
        private readonly Button btnBrowse = new Button { Left = 397, Top = 166, Width = 75, Text = "浏览..." };
        private readonly Button btnTemplate = new Button { Left = 12, Top = 200, Width = 90, Text = "下载模版" };
        private readonly Button btnOk = new Button { Left = 316, Top = 200, Text = "导入" };
        private readonly Button btnCancel = new Button { Left = 397, Top = 200, Text = "取消", DialogResult = DialogResult.Cancel };

        public string Title;
        public string[] ExcelColumnTitles = new string[0];

        public ExcelImportView()
        {
            Text = "Excel导入";
            ClientSize = new System.Drawing.Size(484, 235);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { lblTitle, txtColumns, txtFileName, btnBrowse, btnTemplate, btnOk, btnCancel });
            CancelButton = btnCancel;
            Load += (s, e) =>
            {
                lblTitle.Text = Title + "：Excel文件(.xls)第一行为表头，依次为以下列：";
                txtColumns.Text = string.Join("，", ExcelColumnTitles);
            };
            btnBrowse.Click += btnBrowse_Click;
            btnTemplate.Click += btnTemplate_Click;
            btnOk.Click += btnOk_Click;
        }

        public string FileName
        {
            get { return txtFileName.Text.Trim(); }
            set { txtFileName.Text = value; }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel文件(*.xls)|*.xls|所有文件(*.*)|*.*" };
            if (dialog.ShowDialog() == DialogResult.OK)
                FileName = dialog.FileName;
        }

        private void btnTemplate_Click(object sender, EventArgs e)
        {
            string fileName = FileUtil.CreateExcel2003FileName(ClientConfig.Instance().TempFolder, Title);
            try
            {
                ExcelExecutor.ExportTemplate(Title, ExcelColumnTitles, fileName);
                MessageBox.Show("模版已保存到：" + fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!FileUtil.IsExistFile(FileName))
            {
                MessageBox.Show("请选择要导入的Excel文件！");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
