/*
 * Settings that ImportCommand reads: the zero-based first data row, column names in cell order,
 * and the file path.
 */
using System;

namespace Infrastructure.Excel
{
    public class ImportConfig
    {
        public int StartRow { get; set; }
        public int StartColumn { get; set; }
        public String[] ColumnNames { get; set; }
        public string ImportFilePath { get; set; }
    }
}
