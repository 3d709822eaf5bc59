/*
 * Loads the first sheet of a legacy .xls workbook into a DataTable whose columns are named from
 * the config; Execute must run before DataTable is read, since it stays null until then.
 */
using Infrastructure.Utils;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.IO;
using System.Data;

namespace Infrastructure.Excel
{
    public class ImportCommand : ICommand
    {
        private ImportConfig _Config;
        private DataTable _DataTable;
        public DataTable DataTable { get { return _DataTable; } }

        public ImportCommand(ImportConfig config)
        {
            this._Config = config;
        }

        public void Execute()
        {
            // FileShare.ReadWrite lets the file be read while another process has it open for
            // writing.
            Stream stream = new FileStream(_Config.ImportFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            HSSFWorkbook workbook = new HSSFWorkbook(stream);
            _DataTable = ReadWorkbook(workbook);
            stream.Close();
        }

        private DataTable ReadWorkbook(HSSFWorkbook workbook)
        {
            DataTable dataTable = new DataTable();
            foreach (string columnName in _Config.ColumnNames)
            {
                DataColumn column = new DataColumn(columnName);
                dataTable.Columns.Add(column);
            }
            //导入文档第一个sheet的数据
            ISheet sheet = workbook.GetSheetAt(0);
            // 标题行数
            for (int i = _Config.StartRow; i <= sheet.LastRowNum; i++)
            {
                // Rows are zero-based, so StartRow 1 skips one header row.
                DataRow newRow = dataTable.NewRow();
                IRow row = sheet.GetRow(i);
                // Reading stops at the first missing row or the first row whose first two cells
                // are both empty, so data after a blank row is never imported.
                if (row == null)
                {
                    break;
                }
                string value1 = null;

                string value2 = null;
                if (row.GetCell(0) != null)
                {
                    value1 = row.GetCell(0).ToString();
                }
                if (row.GetCell(1) != null)
                {
                    value2 = row.GetCell(1).ToString();
                }
                if (string.IsNullOrEmpty(value1) && string.IsNullOrEmpty(value2))
                {
                    break;
                }

                // Cell j goes to the j-th configured column; cells beyond the name list are
                // dropped, and missing cells leave the field as DBNull.
                for (int j = 0; j < _Config.ColumnNames.Length; j++)
                {
                    if (row.GetCell(j) != null)
                        newRow[_Config.ColumnNames[j]] = row.GetCell(j);
                }
                dataTable.Rows.Add(newRow);
            }
            return dataTable;
        }
    }
}
