/*
 * Holds the sheet title, header texts and output path for a header-only template.
 */
namespace TALTARIA.Excel
{
    public class ExportTemplateConfig
    {
        public string[] ColumnNames { get; set; }

        public string Title;

        public string ExportFilePath { get; set; }
    }
}
