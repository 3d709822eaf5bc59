/*
 * Plain settings for one export: sheet title, element type, paired column and property names, and
 * target path.
 */
using System;

namespace Infrastructure.Excel
{
    public class ExportConfig
    {
        public String Title;
        public Type Type { get; set; }
        public String[] ColumnNames { get; set; }
        public String[] PropertyNames { get; set; } //表字段
        public String ExportFilePath { get; set; }
    }
}
