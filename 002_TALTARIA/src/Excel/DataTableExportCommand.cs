using System.Data;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using TALTARIA.Common.Utils;

namespace TALTARIA.Excel
{
    /// <summary>
    /// 导出DataTable: the header row holds the config's PropertyNames (the header texts), and each
    /// row the table's values of the columns named by ColumnNames, paired by position.
    /// </summary>
    public class DataTableExportCommand : ExportCommand
    {
        private readonly DataTable _DataTable;

        public DataTableExportCommand(ExportConfig config, DataTable dataSource)
        {
            _Config = config;
            _DataTable = dataSource;
        }

        public override void FillWorkbook(HSSFWorkbook workbook)
        {
            var sheet = workbook.CreateSheet(_Config.Title);
            IRow row = sheet.CreateRow(0);
            for (var i = 0; i < _Config.PropertyNames.Length; i++)
            {
                ICell cell = row.CreateCell(i);
                cell.SetCellValue(_Config.PropertyNames[i]);
                cell.CellStyle = workbook.CreateTitleStyle();
            }
            int rowIndex = 1;
            foreach (DataRow dataRow in _DataTable.Rows)
            {
                IRow newRow = sheet.CreateRow(rowIndex++);
                for (var j = 0; j < _Config.ColumnNames.Length; j++)
                    newRow.CreateCell(j).SetCellValue(dataRow[_Config.ColumnNames[j]].ObjectToString());
            }
        }
    }
}
