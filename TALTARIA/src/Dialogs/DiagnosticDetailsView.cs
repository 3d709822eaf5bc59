using System.Collections.Generic;
using System.Windows.Forms;
using TALTARIA.IServices.DTO.AppleGSX;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Shows the test results of one diagnostic event: test, status, module and its location.
    /// </summary>
    public class DiagnosticDetailsView : SimpleDialog
    {
        public IList<testResultData> _testResultDateList;

        private readonly DataGridView gvTestResult;

        public DiagnosticDetailsView() : base("诊断结果明细", 600)
        {
            gvTestResult = Grid(360, "testName:测试项", "testStatus:结果", "moduleName:模块", "moduleLocation:模块位置");
            Buttons("关闭", DialogResult.Cancel);
            Load += (s, e) => gvTestResult.DataSource = _testResultDateList;
        }
    }
}
