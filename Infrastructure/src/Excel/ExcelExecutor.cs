/*
 * Static entry points that turn plain arguments into a config object, wrap it in the matching
 * command and run it through an Invoker. Import reads a file into a DataTable starting at the
 * default row and column. The two Export overloads choose between a reflection-based command and a
 * DataTable-based one, and ExportTemplate writes a header-only sheet. Each call builds fresh
 * objects and shares no state with other calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Infrastructure.Utils;

namespace Infrastructure.Excel
{
    /// <summary>
    /// 可以重载
    /// </summary>
    public class ExcelExecutor
    {
        /// <summary>
        /// Import starts reading at row 1, the row under a header in row 0, and at the first
        /// column.
        /// </summary>
        const int DefaultStartRow = 1;
        const int DefaultStartColumn = 0;

        /// <summary>
        /// 导入XMl
        /// columnNames 导出列的名字
        /// ImportFilePath 导入文件名
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static DataTable Import(String[] columnNames, String filePath)
        {
            ImportConfig config = new ImportConfig();
            config.ColumnNames = columnNames;
            config.ImportFilePath = filePath;
            config.StartRow = DefaultStartRow;
            config.StartColumn = DefaultStartColumn;

            ImportCommand command = new ImportCommand(config);
            Invoker invoker = new Invoker(command);
            invoker.Invoke();
            // The table is taken from the command only after Invoke, so it holds what the import
            // produced.
            return command.DataTable;
        }

        /// <summary>
        /// 导出XMl
        ///     title 报表标题
        ///     columnNames 导出列的名字
        ///     propertyNames 属性名称
        ///     ExportFilePath 导出文件名
        /// </summary>
        public static void Export(IEnumerable<object> dataSource, Type type, String title, String[] columnNames, String[] propertyNames, String filePath)
        {
            ExportConfig config = new ExportConfig();
            config.ColumnNames = columnNames;
            config.Type = type;
            config.Title = title;
            config.PropertyNames = propertyNames;
            config.ExportFilePath = filePath;

            // ColumnNames become the header texts and PropertyNames the properties of type read
            // from each object. ExportCommand throws when ColumnNames is empty or the two arrays
            // differ in length.
            ExportCommand command = new ExportCommand(config, dataSource);
            Invoker invoker = new Invoker(command);
            invoker.Invoke();
        }

        public static void Export(DataTable dataSource, Type type, String title, String[] columnNames, String[] headerTexts, String filePath)
        {
            ExportConfig config = new ExportConfig();
            config.ColumnNames = columnNames;
            config.Type = type;
            config.Title = title;
            // In this overload the roles swap: columnNames are the DataTable column keys, and
            // headerTexts go into PropertyNames, which DataTableExportCommand writes as the header
            // row.
            config.PropertyNames = headerTexts;
            config.ExportFilePath = filePath;

            ExportCommand command = new DataTableExportCommand(config, dataSource);
            Invoker invoker = new Invoker(command);
            invoker.Invoke();
        }

        /// <summary>
        /// 模板导出
        /// </summary>
        /// <param name="title">报表标题</param>
        /// <param name="columnNames">导出列的名字</param>
        /// <param name="filePath">导出文件名</param>
        public static void ExportTemplate(String title, String[] columnNames, String filePath)
        {
            ExportTemplateConfig config = new ExportTemplateConfig();
            config.ColumnNames = columnNames;
            config.Title = title;
            config.ExportFilePath = filePath;

            ExportTemplateCommand command = new ExportTemplateCommand(config);
            Invoker invoker = new Invoker(command);
            invoker.Invoke();
        }
    }
}
