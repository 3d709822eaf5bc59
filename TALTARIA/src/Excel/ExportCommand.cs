/*
 * Writes a sequence of objects to a new .xls sheet: one header row from ColumnNames, then one row
 * per item whose cells are read by reflection from the properties in PropertyNames, in the same
 * order. Execute picks FillWorkbook or FillWorkbookAutoColumn from IsAutoColumn, writes the
 * workbook to ExportFilePath, then passes that path to Process.Start. Both fill methods run
 * Validate first and share the cached date style, so the date cells of one workbook use one style
 * object.
 */
using Infrastructure.Utils;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using TALTARIA.Common.Utils;

namespace TALTARIA.Excel
{
    /// <summary>
    /// 导出分析电子表格
    /// </summary>
    public class ExportCommand : ICommand
    {
        protected ExportConfig _Config;  //excel 导出的配置对像
        private IEnumerable<object> _DataSource;//导出的数据集
        private NPOI.SS.UserModel.ICellStyle _cellStyle = null;//设置日期格式列
        public ExportCommand()
        {
        }
        /// <summary>
        /// Creates the date style on first use and returns the same object afterwards, so a
        /// workbook gets one date style however many date cells it has.
        /// </summary>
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
        public ExportCommand(ExportConfig config,IEnumerable<object> dataSource)
        {
            _Config = config;
            _DataSource = dataSource;
        }

        public void Execute()
        {
            var hssfworkbook = new HSSFWorkbook();
            if (_Config.IsAutoColumn)
            {
                FillWorkbookAutoColumn(hssfworkbook);
            }
            else {
                FillWorkbook(hssfworkbook);
            }
            WriteToFile(hssfworkbook, _Config.ExportFilePath);
            // WriteToFile has already closed the file, so the started process can open it.
            Process.Start(_Config.ExportFilePath);
        }

        /// <summary>
        /// Requires at least one column and exactly one property name per column; for example, 3
        /// column names with 2 property names throws.
        /// </summary>
        private bool Validate() {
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
            // The sheet is named after Title, and each cell of header row 0 gets its own new style
            // from CreateTitleStyle.
            var sheet = workbook.CreateSheet(_Config.Title);
            
            //新建表头样式
            IRow row = sheet.CreateRow(0);
            for (var i = 0; i < _Config.ColumnNames.Length; i++) {
                ICell cell = row.CreateCell(i);

                cell.SetCellValue(this._Config.ColumnNames[i]);
                cell.CellStyle = workbook.CreateTitleStyle();
            }

            int rowIndex = 1;
            // Looked up once for all rows; entry j belongs to PropertyNames[j] and to sheet column
            // j.
            var propertyInfos = ReflectionUtil.GetPropertyInfos(_Config.Type, _Config.PropertyNames);
            foreach (var item in _DataSource) {
                IRow newRow = sheet.CreateRow(rowIndex++);
 
                for (var j = 0; j < _Config.PropertyNames.Length; j++) {
                    ICell newCell = newRow.CreateCell(j);
                    // Types are matched by exact full name, so int? or decimal? properties (full
                    // name System.Nullable`1[...]) skip these branches and fall through to the
                    // last one. Decimal and int values are written as doubles parsed from their
                    // string form.
                    if (propertyInfos[j] != null && propertyInfos[j].PropertyType.FullName == typeof(decimal).ToString())
                    {
                        newCell.SetCellValue(double.Parse(ReflectionUtil.GetPropertyValue(item, propertyInfos[j]).ToString()));
                    }
                    else if (propertyInfos[j] != null && propertyInfos[j].PropertyType.FullName == typeof(int).ToString())
                    {
                        newCell.SetCellValue(double.Parse(ReflectionUtil.GetPropertyValue(item, propertyInfos[j]).ToString()));
                    }
                    else if (propertyInfos[j] != null && propertyInfos[j].PropertyType.FullName == typeof(DateTime).ToString())
                    {
                        newCell.SetCellValue(DateTime.Parse(ReflectionUtil.GetPropertyValue(item, propertyInfos[j]).ToString()));
                        // Replaces the cell's style with the shared date style so the stored
                        // number shows as a date.
                        newCell.CellStyle = GetCellStype(workbook, "yyyy-MM-dd");

                        // Only date and bool columns are auto-sized in this method, and the resize
                        // runs again for every row.
                        sheet.AutoSizeColumn(j);
                    }
                    else if (propertyInfos[j] != null && propertyInfos[j].PropertyType.FullName == typeof(bool).ToString())
                    {
                        // Writes the text 是 when ObjectToBool gives true and 否 otherwise.
                        newCell.SetCellValue(ReflectionUtil.GetPropertyValue(item, propertyInfos[j]).ObjectToBool() == true ? "是" : "否");

                       sheet.AutoSizeColumn(j);
                    }
                    else
                    {
                        // Properties that GetPropertyInfos left as null also land here, with the
                        // raw value passed to SetCellValue.
                        newCell.SetCellValue(ReflectionUtil.GetPropertyValue(item, propertyInfos[j]));

                    }

                    
                }
            }
        }

        /// <summary>
        /// Same as FillWorkbook, except that every column of any type is auto-sized after each of
        /// its cells is written.
        /// </summary>
        public virtual void FillWorkbookAutoColumn(HSSFWorkbook workbook)
        {
            if (!Validate())
                return;
            var sheet = workbook.CreateSheet(_Config.Title);

            //新建表头样式
            IRow row = sheet.CreateRow(0);
            for (var i = 0; i < _Config.ColumnNames.Length; i++)
            {
                ICell cell = row.CreateCell(i);

                cell.SetCellValue(this._Config.ColumnNames[i]);
                cell.CellStyle = workbook.CreateTitleStyle();
            }

            int rowIndex = 1;
            var propertyInfos = ReflectionUtil.GetPropertyInfos(_Config.Type, _Config.PropertyNames);
            foreach (var item in _DataSource)
            {
                IRow newRow = sheet.CreateRow(rowIndex++);

                for (var j = 0; j < _Config.PropertyNames.Length; j++)
                {
                    ICell newCell = newRow.CreateCell(j);
                    if (propertyInfos[j] != null && propertyInfos[j].PropertyType.FullName == typeof(decimal).ToString())
                    {
                        newCell.SetCellValue(double.Parse(ReflectionUtil.GetPropertyValue(item, propertyInfos[j]).ToString()));
                        sheet.AutoSizeColumn(j);
                    }
                    else if (propertyInfos[j] != null && propertyInfos[j].PropertyType.FullName == typeof(int).ToString())
                    {
                        newCell.SetCellValue(double.Parse(ReflectionUtil.GetPropertyValue(item, propertyInfos[j]).ToString()));
                        sheet.AutoSizeColumn(j);
                    }
                    else if (propertyInfos[j] != null && propertyInfos[j].PropertyType.FullName == typeof(DateTime).ToString())
                    {
                        newCell.SetCellValue(DateTime.Parse(ReflectionUtil.GetPropertyValue(item, propertyInfos[j]).ToString()));
                        newCell.CellStyle = GetCellStype(workbook, "yyyy-MM-dd");
                        sheet.AutoSizeColumn(j);
                    }
                    else if (propertyInfos[j] != null && propertyInfos[j].PropertyType.FullName == typeof(bool).ToString())
                    {
                        newCell.SetCellValue(ReflectionUtil.GetPropertyValue(item, propertyInfos[j]).ObjectToBool()==true?"是":"否");
                        sheet.AutoSizeColumn(j);
                    }
                    else
                    {
                        newCell.SetCellValue(ReflectionUtil.GetPropertyValue(item, propertyInfos[j]));
                        sheet.AutoSizeColumn(j);
                    }
                }
            }
        }

        /// <summary>
        /// FileMode.Create replaces any existing file at fileName.
        /// </summary>
        private void WriteToFile(HSSFWorkbook workbook, string fileName) {
            var filestream = new System.IO.FileStream(fileName, System.IO.FileMode.Create);
            workbook.Write(filestream);
            filestream.Close();
        }
    }
}
