/*
 * Settings for a header-only template: sheet title, header texts and output path.
 */
using System;

namespace Infrastructure.Excel
{
    public class ExportTemplateConfig
    {
        public String Title;
        public String[] ColumnNames { get; set; }
        public String ExportFilePath { get; set; }
    }
}
