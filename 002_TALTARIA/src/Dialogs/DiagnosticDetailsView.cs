using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALTARIA.IServices.DTO.AppleGSX;
using L = TALTARIA.Utils.PlainLayout;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Shows the test results of one diagnostic event: test, status, module and its location.
    /// </summary>
    public class DiagnosticDetailsView : Form
    {
        public IList<testResultData> _testResultDateList;

        private DataGridView gvTestResult;

        public DiagnosticDetailsView()
        {
            InitializeComponent();
        }

        private void DiagnosticDetailsView_Load(object sender, EventArgs e)
        {
            gvTestResult.DataSource = _testResultDateList;
        }

        private void InitializeComponent()
        {
            gvTestResult = L.Grid(this, new DataGridView { ReadOnly = true, Dock = DockStyle.Fill }, "gvTestResult", 0, 0, 600, 400,
                L.Column("testName", "测试项", "testName", 200), L.Column("testStatus", "结果", "testStatus", 80),
                L.Column("moduleName", "模块", "moduleName", 160), L.Column("moduleLocation", "模块位置", "moduleLocation", 120));
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Name = "DiagnosticDetailsView";
            this.Text = "诊断结果明细";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += DiagnosticDetailsView_Load;
        }
    }
}
