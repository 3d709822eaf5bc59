/*
 * Settings one export reads: sheet title, item type, header texts, matching property names, output
 * path and the auto-size switch.
 */
using System;

namespace TALTARIA.Excel
{
    /// <summary>
    /// excel 导出的配置对像
    /// </summary>
    public class ExportConfig
    {
        public string Title;

        public Type Type { get; set; }

        public string[] ColumnNames { get; set; }

        public string[] PropertyNames { get; set; }

        public string ExportFilePath { get; set; }

        public bool IsAutoColumn { get; set; }
    }
}
