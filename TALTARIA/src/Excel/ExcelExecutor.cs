/*
 * Static entry points for Excel work: each method copies its arguments into a config object,
 * builds the matching command and calls Invoke on an Invoker wrapping it. Import returns the
 * DataTable held by its command, while the export methods return nothing and leave their result in
 * the file at the given path. No state is kept between calls, so each call starts from a fresh
 * config and command.
 */
using Infrastructure.Utils;
using System;
using System.Collections.Generic;
using System.Data;

namespace TALTARIA.Excel
{
    /// <summary>
    /// 处理excel的导入与导出。
    /// </summary>
    public class ExcelExecutor
    {
        /// <summary>
        /// Zero-based sheet row; starting at 1 skips row 0, where the export commands here write
        /// their header texts.
        /// </summary>
        private const int DefaultStartRow = 1;
        private const int DefaultStartColumn = 0;


        /// <summary>
        /// Sheet column j is stored under columnNames[j], and the header text in the file is not
        /// compared. The table is read from the command after Invoke returns, and it is null if the
        /// command's Execute never ran.
        /// </summary>
        public static DataTable Import(string[] columnNames, string filePath)
        {
            var config = new ImportConfig();
            config.ColumnNames = columnNames;
            config.ImportFilePath = filePath;
            config.StartRow = DefaultStartRow;
            config.StartColumn = DefaultStartColumn;

            var command = new ImportCommand(config);
            var executor = new Invoker(command);
            executor.Invoke();
            return command.DataTable;
        }

        public static void Export(IEnumerable<Object> dataSource, Type type, string title, string[] columnNames, string[] propertyNames, string filePath, bool IsAutoColumn = false)
        {
            var config = new ExportConfig();
            config.ColumnNames = columnNames;
            config.Type = type;
            config.Title = title;
            config.PropertyNames = propertyNames;
            config.ExportFilePath = filePath;
            config.IsAutoColumn = IsAutoColumn;
            var command = new ExportCommand(config, dataSource);
            var invoker = new Invoker(command);

            invoker.Invoke();
        }

        /// <summary>
        /// TitleAtRow and DateAtRow are zero-based rows of the template sheet named by title: the
        /// header row, and the row copied for each item.
        /// </summary>
        public static void ExportTemp(IEnumerable<Object> dataSource, Type type, string title, string[] columnNames, string[] propertyNames, string filePath, string TempFileName, int TitleAtRow, int DateAtRow)
        {
            var config = new ExportConfig();
            config.ColumnNames = columnNames;
            config.Type = type;
            config.Title = title;
            config.PropertyNames = propertyNames;
            config.ExportFilePath = filePath;
            var command = new ExportTempCommand(config, dataSource, TempFileName, TitleAtRow, DateAtRow);
            var invoker = new Invoker(command);

            invoker.Invoke();
        }

        /// <summary>
        /// headerTexts is stored in PropertyNames, so DataTableExportCommand finds it in the slot
        /// the object exports use for property names.
        /// </summary>
        public static void Export(DataTable dataSource, Type type, string title, string[] columnNames, string[] headerTexts, string filePath)
        {
            var config = new ExportConfig();
            config.ColumnNames = columnNames;
            config.Type = type;
            config.Title = title;
            config.PropertyNames = headerTexts;
            config.ExportFilePath = filePath;
            var command = new DataTableExportCommand(config, dataSource);
            var invoker = new Invoker(command);

            invoker.Invoke();
        }

        /// <summary>
        /// Writes a sheet with only the header row in row 0, the layout Import reads, with data
        /// expected from row 1.
        /// </summary>
        public static void ExportTemplate(string title, string[] columnNames, string filePath)
        {
            var config = new ExportTemplateConfig();
            config.ColumnNames = columnNames;
            config.Title = title;
            config.ExportFilePath = filePath;
            var command = new ExportTemplateCommand(config);
            var invoker = new Invoker(command);

            invoker.Invoke();
        }
    }
}
