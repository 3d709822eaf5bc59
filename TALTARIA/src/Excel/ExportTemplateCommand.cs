/*
 * Writes a new .xls workbook with one sheet named Title whose only row is the header row from
 * ColumnNames, each cell in a bold title style. It saves the workbook to ExportFilePath, replacing
 * any file there, then passes the path to Process.Start.
 */
using Infrastructure.Utils;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Diagnostics;

namespace TALTARIA.Excel
{
    public class ExportTemplateCommand : ICommand
    {
        private ExportTemplateConfig _Config;

        public ExportTemplateCommand(ExportTemplateConfig config)
        {
            _Config = config;
        }
        public void Execute()
        {
            var hssfworkbook = new HSSFWorkbook();
            FillWorkbook(hssfworkbook);
            WriteToFile(hssfworkbook, _Config.ExportFilePath);
            Process.Start(_Config.ExportFilePath);
        }

        /// <summary>
        /// No data rows are written; the rows from row 1 onward stay empty.
        /// </summary>
        public void FillWorkbook(HSSFWorkbook workbook)
        {
            var sheet = workbook.CreateSheet(_Config.Title);
            IRow row = sheet.CreateRow(0);
            for (var i = 0; i < _Config.ColumnNames.Length; i++)
            {
                ICell cell = row.CreateCell(i);
                cell.SetCellValue(this._Config.ColumnNames[i]);
                cell.CellStyle = workbook.CreateTitleStyle();
            }
           
        }


        private void WriteToFile(HSSFWorkbook workbook, string fileName)
        {
            var filestream = new System.IO.FileStream(fileName, System.IO.FileMode.Create);
            workbook.Write(filestream);
            filestream.Close();
        }
    }
}
