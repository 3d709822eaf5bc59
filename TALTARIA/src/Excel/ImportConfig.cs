/*
 * Settings for one import: first data row, start column, column names, file path.
 */
namespace TALTARIA.Excel
{
    public class ImportConfig
    {
        public int StartRow { get; set; }

        public int StartColumn { get; set; }

        public string[] ColumnNames { get; set; }

        public string ImportFilePath { get; set; }
    }
}
