/*
 * Reads the first sheet of an .xls file into a DataTable whose columns are named by ColumnNames
 * and matched to sheet columns by position. Execute opens the file, reads it and keeps the table
 * for the DataTable property, which is null until then.
 */
using Infrastructure.Utils;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Data;
using System.IO;

namespace TALTARIA.Excel
{
    public class ImportCommand : ICommand
    {
        private ImportConfig _Config;

        private DataTable _DataTable;

        public DataTable DataTable
        {
            get { return _DataTable; }
        }

        public ImportCommand(ImportConfig config)
        {
            _Config = config;
        }

        public void Execute()
        {
            // FileShare.ReadWrite lets the file be read while another process has it open for
            // reading or writing.
            Stream stream = new FileStream(_Config.ImportFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            var workbook = new HSSFWorkbook(stream);

            _DataTable = ReadWorkbook(workbook);

            stream.Close();
        }

        private DataTable ReadWorkbook(HSSFWorkbook workbook)
        {
            var dataTable = new DataTable();
            // Duplicate names in ColumnNames make Columns.Add throw.
            foreach (var item in _Config.ColumnNames)
            {
                DataColumn dataColumn = new DataColumn(item);
                dataTable.Columns.Add(dataColumn);
            }

            var sheet = workbook.GetSheetAt(0);

            // Reading stops at the first missing row, or at the first row whose first two cells
            // are both empty, so a blank row ends the import even if data follows. With data in
            // rows 1–3, a blank row 4 and data in row 5, three rows are returned.
            for (int i = _Config.StartRow; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row == null)
                {
                    break;
                }

                DataRow dataRow = dataTable.NewRow();
                string str = null;
                string str2 = null;
                if (row.GetCell(0)!=null)
                {
                    str = row.GetCell(0).ToString();
                }

                if (row.GetCell(1) != null)
                {
                    str2 = row.GetCell(1).ToString();
                }

                if (string.IsNullOrEmpty(str) && string.IsNullOrEmpty(str2))
                {
                    break;
                }
                for (int j = 0; j < _Config.ColumnNames.Length; j++)
                {
                    // Cells beyond ColumnNames are ignored, and a missing cell leaves its field as
                    // DBNull.
                    if (row.GetCell(j) != null) dataRow[_Config.ColumnNames[j]] = row.GetCell(j);
                }

                dataTable.Rows.Add(dataRow);

            }
            return dataTable;
        }
    }
}
