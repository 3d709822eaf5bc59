/*
 * Writes a DataTable into a single sheet of an .xls workbook, replacing the object-based fill
 * while the base class's Execute still creates the workbook and saves the file. Row 0 takes its
 * header text from PropertyNames. Each data cell is read from the DataRow column named in
 * ColumnNames at the same index, and the value's runtime type decides how the cell is written.
 * Rows are not split across sheets, and no length check runs here.
 */
using System;
using System.Data;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.POIFS.FileSystem;

namespace Infrastructure.Excel
{
    public class DataTableExportCommand : ExportCommand
    {
        private DataTable _DataSource;
        /// <summary>
        /// Date style shared by every date cell. It is created on first use from the workbook
        /// passed in, and a style belongs to the workbook that made it, so an instance should fill
        /// only one workbook.
        /// </summary>
        private ICellStyle _cellStyle = null;

        /// <summary>
        /// Builds the date style once and hands back the same instance on every later call.
        /// </summary>
        private ICellStyle GetCellStype(HSSFWorkbook workbook, String format)
        {
            if (_cellStyle == null)
            {
                _cellStyle = workbook.CreateCellStyle();
                IDataFormat dataFormat = workbook.CreateDataFormat();
                _cellStyle.DataFormat = dataFormat.GetFormat("yyyy-MM-dd");
            }

            return _cellStyle;
        }
        /// <summary>
        /// Uses the base class's parameterless constructor, so this class sets the inherited
        /// protected config itself.
        /// </summary>
        public DataTableExportCommand(ExportConfig config, DataTable dataSource)
        {
            _Config = config;
            _DataSource = dataSource;
        }
        public override void FillWorkbook(HSSFWorkbook workbook)
        {
            ISheet sheet = workbook.CreateSheet(_Config.Title);

            IRow titleRow = sheet.CreateRow(0);
            for (int j = 0; j < _Config.ColumnNames.Length; j++)
            {
                ICell cell = titleRow.CreateCell(j);
                cell.SetCellValue(_Config.PropertyNames[j]);
                cell.CellStyle = WorkbookExtension.CreateTitleStyle(workbook);
            }
            // Data starts one row under the header, so the first DataRow lands on sheet row 1.
            int i = 1;
            foreach (DataRow obj in _DataSource.Rows)
            {
                IRow row = sheet.CreateRow(i++);
                for (int j = 0; j < _Config.ColumnNames.Length; j++)
                {
                    NPOI.SS.UserModel.ICell cell = row.CreateCell(j);
                    // Decimal and float become numeric doubles and int is written as a number too.
                    // A DBNull or any other type falls through to its string form.
                    if (obj[_Config.ColumnNames[j]] is Decimal)
                    {
                        cell.SetCellValue(Convert.ToDouble(obj[_Config.ColumnNames[j]]));
                    }
                    else if (obj[_Config.ColumnNames[j]] is int)
                    {
                        cell.SetCellValue((int)obj[_Config.ColumnNames[j]]);
                    }
                    else if (obj[_Config.ColumnNames[j]] is float)
                    {
                        cell.SetCellValue(Convert.ToDouble(obj[_Config.ColumnNames[j]]));
                    }
                    else if (obj[_Config.ColumnNames[j]] is DateTime)
                    {
                        DateTime dt = Convert.ToDateTime(obj[_Config.ColumnNames[j]]);
                        // DateTime.MinValue is written as an empty text cell instead of a date, so
                        // default dates show blank.
                        if(DateTime.MinValue.Equals(dt))
                            cell.SetCellValue("");
                        else
                        {
                            cell.SetCellValue(dt);
                            cell.CellStyle = GetCellStype(workbook, "yyyy-MM-dd");
                        }
                        
                    }
                    else
                    {
                        cell.SetCellValue(obj[_Config.ColumnNames[j]].ToString());
                    }
                }
            }
        }
    }
}
