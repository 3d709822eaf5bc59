/*
 * Exports a sequence of objects to an .xls file: Execute creates an HSSF workbook, lets
 * FillWorkbook fill it and writes it to ExportFilePath. FillWorkbook first checks that the header
 * and property arrays pair up. It then reads each object's properties by reflection in
 * PropertyNames order, under headers from ColumnNames. Large sources are split over numbered
 * sheets, each with its own header row, so no sheet passes the .xls row limit. FillWorkbook is
 * virtual, so a subclass can replace the filling while keeping Execute and the file writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.POIFS.FileSystem;
using System.IO;
using Infrastructure.Utils;

namespace Infrastructure.Excel
{
    public class ExportCommand : ICommand
    {
        /// <summary>
        /// Protected so a subclass such as DataTableExportCommand can set and read the config
        /// itself.
        /// </summary>
        protected ExportConfig _Config;
        private IEnumerable<object> _DataSource;
        private const int MAX_ROWS_PER_SHEET = 65535;
        /// <summary>
        /// One header row plus 65534 data rows fills rows 0 to 65534, within the 65536-row limit of
        /// the .xls format.
        /// </summary>
        private const int MAX_DATA_ROWS_PER_SHEET = 65534;
        /// <summary>
        /// Date style created once per command and shared by every date cell it writes.
        /// </summary>
        private ICellStyle _cellStyle = null;

        /// <summary>
        /// Leaves both config and data source unset, so a subclass using it must set _Config before
        /// Execute.
        /// </summary>
        public ExportCommand() { }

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
        public ExportCommand(ExportConfig config, IEnumerable<object> dataSource)
        {
            _Config = config;
            _DataSource = dataSource;
        }

        public void Execute()
        {
            HSSFWorkbook hssfworkbook = new HSSFWorkbook();

            FillWorkbook(hssfworkbook);

            WriteToFile(hssfworkbook, _Config.ExportFilePath);
        }

        private bool Validate()
        {
            // Throws instead of returning false, so the caller gets the FaultException and its
            // message. A null ColumnNames or PropertyNames throws NullReferenceException here.
            if (_Config.ColumnNames.Length == 0 ||
                _Config.ColumnNames.Length != _Config.PropertyNames.Length)
            {
                throw new System.ServiceModel.FaultException("列数与字段数不相等，无法导出");
            }
            else
            {
                return true;
            }
        }

        public virtual void FillWorkbook(HSSFWorkbook workbook)
        {
            if (!Validate()) return;

            // A null source exports like an empty one. The list is built once so it can be counted
            // and indexed.
            List<object> dataSource = _DataSource?.ToList() ?? new List<object>();

            int rowCnt = dataSource.Count;
            // With no rows the sheet gets only the header, without column widths or a frozen row.
            if (rowCnt == 0)
            {
                ISheet sheet = workbook.CreateSheet(_Config.Title);

                //设置标题
                IRow titleRow = sheet.CreateRow(0);
                for (int j = 0; j < _Config.ColumnNames.Length; j++)
                {
                    ICell cell = titleRow.CreateCell(j);
                    cell.SetCellValue(_Config.ColumnNames[j]);
                    cell.CellStyle = WorkbookExtension.CreateTitleStyle(workbook);
                }
            }
            else
            {
                // For example, 70000 rows give ceil(70000 / 65534) = 2 sheets, and the second
                // holds 4466 rows.
                int sheetCnt = (int)Math.Ceiling((double)rowCnt / MAX_DATA_ROWS_PER_SHEET);
                // One PropertyInfo per entry of PropertyNames, matched by index. A null entry
                // leaves its column blank in every row.
                System.Reflection.PropertyInfo[] propertyInfos = ReflectionUtil.GetPropertyInfos(_Config.Type, _Config.PropertyNames);
                for (int i = 0; i < sheetCnt; i++)
                {
                    // A title of Sales stays Sales when one sheet is enough; otherwise the sheets
                    // are Sales_01, Sales_02 and so on.
                    String sheetName = sheetCnt == 1 ? _Config.Title : String.Format("{0}_{1:D2}", _Config.Title, i + 1);// MyTest_01 ,MyTest_02
                    ISheet sheet = workbook.CreateSheet(sheetName);
                    //设置标题行宽度
                    for (int j = 0; j < _Config.ColumnNames.Length; j++)
                    {
                        // NPOI measures widths in 1/256ths of a character, so every column is 15
                        // characters wide.
                        sheet.SetColumnWidth(j, 3840);
                    }
                    //填充表头，每一页都有表头
                    IRow titleRow = sheet.CreateRow(0);
                    for (int j = 0; j < _Config.ColumnNames.Length; j++)
                    {
                        ICell cell = titleRow.CreateCell(j);
                        cell.SetCellValue(_Config.ColumnNames[j]);
                        cell.CellStyle = WorkbookExtension.CreateTitleStyle(workbook);
                    }

                    //填充数据
                    var begin = i * MAX_DATA_ROWS_PER_SHEET;
                    // Sheet i covers source indexes from begin up to end, exclusive, and the last
                    // sheet stops at rowCnt.
                    var end = Math.Min(begin + MAX_DATA_ROWS_PER_SHEET, rowCnt);
                    for (int j = begin; j < end; j++)
                    {
                        // Shifts down one row for the header, so source index begin lands on sheet
                        // row 1.
                        IRow row = sheet.CreateRow(j - begin + 1);
                        for (int k = 0; k < _Config.PropertyNames.Length; k++)
                        {
                            NPOI.SS.UserModel.ICell cell = row.CreateCell(k);
                            try
                            {
                                var v = propertyInfos[k] == null ? null :
                                    ReflectionUtil.GetPropertyValue(dataSource[j], propertyInfos[k]);
                                // Null values and null properties leave the cell created but
                                // empty.
                                if (v == null)
                                    continue;

                                // Types are matched by full name, so a nullable number or date
                                // such as decimal? takes the string branch.
                                var propertyType = propertyInfos[k].PropertyType.FullName;
                                // Numeric types are written as doubles by parsing the value's
                                // text; whole numbers below take the same route.
                                if (propertyType == typeof(Decimal).FullName ||
                                    propertyType == typeof(Double).FullName)
                                {
                                    cell.SetCellValue(Double.Parse(v.ToString()));
                                }
                                else if (propertyType == typeof(Int32).FullName ||
                                    propertyType == typeof(Int64).FullName)
                                {
                                    cell.SetCellValue(Double.Parse(v.ToString()));
                                }
                                else if (propertyType == typeof(DateTime).FullName)
                                {
                                    cell.SetCellValue(DateTime.Parse(v.ToString()));
                                    cell.CellStyle = GetCellStype(workbook, "yyyy-MM-dd");
                                }
                                else
                                {
                                    cell.SetCellValue(v.ToString());
                                }
                            }
                            catch
                            {
                                // A failure reading or converting one value marks only that cell,
                                // and the export goes on.
                                cell.SetCellValue("<<<ERR>>>");
                            }
                        }
                    }

                    //冻结窗格，重复打印表头
                    sheet.CreateFreezePane(0, 1, 0, 1);
                }
            }
        }

        private void WriteToFile(HSSFWorkbook workbook, String fileName)
        {
            try
            {
                // FileMode.Create replaces an existing file. Any failure comes out as an
                // IOException that carries the original as its inner exception.
                using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    workbook.Write(fs);
                }
            }
            catch (Exception ex)
            {
                throw new IOException("写入 Excel 文件失败: " + ex.Message, ex);
            }
        }
    }
}
