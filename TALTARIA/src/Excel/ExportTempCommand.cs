/*
 * Fills a copy of an existing .xls template instead of a new workbook: Execute loads the template
 * from _TempFileName, fills the sheet named by Title and writes the result to ExportFilePath
 * before passing it to Process.Start. FillWorkbook uses the template's header row to decide which
 * property goes in which column. It uses the template's model data row as the source of the style,
 * cell type and formula of every new row. Items are written below the model row, one row each.
 */
using Infrastructure.Utils;
using TALTARIA.Common.Utils;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace TALTARIA.Excel
{
    public class ExportTempCommand : ICommand
    {
        protected ExportConfig _Config;  //excel 导出的配置对像
        private IEnumerable<object> _DataSource;//导出的数据集
        private string _TempFileName;
        /// <summary>
        /// Zero-based rows: _TitleAtRow holds the template's header texts, and _DateAtRow is the
        /// model row every new row copies.
        /// </summary>
        private int _TitleAtRow = 0;
        private int _DateAtRow = 0;

        private NPOI.SS.UserModel.ICellStyle _cellStyle = null;//设置日期格式列
        public ExportTempCommand()
        {
        }
        private NPOI.SS.UserModel.ICellStyle GetCellStype(HSSFWorkbook workbook, string format)
        {
            if (_cellStyle == null)
            {
                _cellStyle = workbook.CreateCellStyle();
                IDataFormat datastyle = workbook.CreateDataFormat();
                _cellStyle.DataFormat = datastyle.GetFormat("yyyy-MM-dd");
            }
            return _cellStyle;
        }
        public ExportTempCommand(ExportConfig config, IEnumerable<object> dataSource, string TempFileName, int TitleAtRow, int DateAtRow)
        {
            _Config = config;
            _DataSource = dataSource;
            _TempFileName = TempFileName;
            _TitleAtRow = TitleAtRow;
            _DateAtRow = DateAtRow;
        }
        public void Execute()
        {
            HSSFWorkbook hssfworkbook;
            // The template stream is closed as soon as the workbook is loaded; output goes to
            // ExportFilePath, not back through this stream.
            using (var templateStream = System.IO.File.Open(_TempFileName, System.IO.FileMode.Open))
            {
                hssfworkbook = new HSSFWorkbook(templateStream);
            }
            FillWorkbook(hssfworkbook);
            WriteToFile(hssfworkbook, _Config.ExportFilePath);
            Process.Start(_Config.ExportFilePath);
        }

        private bool Validate()
        {
            if (_Config.ColumnNames.Length == 0 ||
                _Config.ColumnNames.Length != _Config.PropertyNames.Length)
            {
                throw new Exception("列数与字段数不相等，无法导出");
            }
            return true;
        }

        public virtual void FillWorkbook(HSSFWorkbook workbook)
        {
            if (!Validate())
                return;

            var sheet = workbook.GetSheet(this._Config.Title);
            IRow row = sheet.GetRow(_TitleAtRow);

            // rowIndex += 1 runs before CreateRow, so with DateAtRow 4 the items go to rows 5, 6
            // and 7, and the model row stays as it is.
            int rowIndex = _DateAtRow;
            var propertyInfos = ReflectionUtil.GetPropertyInfos(_Config.Type, _Config.PropertyNames);

            IRow rowTemp = sheet.GetRow(_DateAtRow);

            foreach (var item in _DataSource)
            {
                IRow newRow = sheet.CreateRow(rowIndex += 1);
                // Cells.Count counts the cells the model row defines, and they are read by column
                // index 0 to Count-1, so the model row and the header row need a cell in each of
                // those columns.
                for (int i = 0; i < rowTemp.Cells.Count; i++)
                {
                    ICell newCell = newRow.CreateCell(i);
                    ICell oldCell = rowTemp.GetCell(i);
                    ICell oldTitleCell = row.GetCell(i);
                    newCell.CellStyle = oldCell.CellStyle;
                    newCell.SetCellType(oldCell.CellType);
                    // Formula row references are shifted by replacing the one-based row number in
                    // cell references only. With DateAtRow 4 and the new row at index 6, "A5" becomes "A7".
                    if (oldCell.CellType.ToString().ToLower() == "formula")
                    {
                        var oldRow = (_DateAtRow + 1).ToString(); //旧行
                        var newRows = (rowIndex + 1).ToString(); //新行
                        // With oldRow 5 and newRows 7, "$B$5" becomes "$B$7" while "A50" and
                        // "Sheet5" are untouched. The lookbehind forbids a letter, digit or
                        // underscore before the column letters, and the lookahead forbids a digit
                        // or "(" after the number.
                        var newcell = Regex.Replace(oldCell.CellFormula, @"(?<![A-Za-z0-9_])(\$?[A-Za-z]{1,3}\$?)" + oldRow + @"(?![\d(])", "${1}" + newRows);
                        newCell.SetCellFormula(newcell);
                    }
                    // A property is written only where its ColumnNames entry equals this column's
                    // template header text; a column whose header matches none keeps just the
                    // copied style, type and formula. Header cells are read through
                    // StringCellValue, so they must be text cells.
                    for (int j = 0; j < _Config.PropertyNames.Length; j++)
                    {
                        if (_Config.ColumnNames[j] == oldTitleCell.StringCellValue && propertyInfos[j] != null && propertyInfos[j].PropertyType.FullName == typeof(decimal).ToString())
                        {
                            newCell.SetCellValue(double.Parse(ReflectionUtil.GetPropertyValue(item, propertyInfos[j]).ToString()));
                        }
                        else if (_Config.ColumnNames[j] == oldTitleCell.StringCellValue && propertyInfos[j] != null && propertyInfos[j].PropertyType.FullName == typeof(int).ToString())
                        {
                            newCell.SetCellValue(double.Parse(ReflectionUtil.GetPropertyValue(item, propertyInfos[j]).ToString()));
                        }
                        else if (_Config.ColumnNames[j] == oldTitleCell.StringCellValue && propertyInfos[j] != null && propertyInfos[j].PropertyType.FullName == typeof(DateTime).ToString())
                        {
                            newCell.SetCellValue(DateTime.Parse(ReflectionUtil.GetPropertyValue(item, propertyInfos[j]).ToString()));
                            // Date cells take the shared yyyy-MM-dd style in place of the style
                            // copied from the model row.
                            newCell.CellStyle = GetCellStype(workbook, "yyyy-MM-dd");
                        }
                        else if (_Config.ColumnNames[j] == oldTitleCell.StringCellValue)
                        {
                            // There is no bool branch here, so bool and unresolved properties pass
                            // their raw value to SetCellValue.
                            newCell.SetCellValue(ReflectionUtil.GetPropertyValue(item, propertyInfos[j]));
                        }
                    }
                }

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
