using System.Data;
using Infrastructure.Utils;

namespace TALTARIA.Excel
{
    /// <summary>
    /// 导出DataTable: the client's export configuration handed on to Infrastructure's
    /// DataTableExportCommand (header texts from PropertyNames, values read by ColumnNames).
    /// </summary>
    public class DataTableExportCommand : ICommand
    {
        private readonly Infrastructure.Excel.DataTableExportCommand _Command;

        public DataTableExportCommand(ExportConfig config, DataTable dataSource)
        {
            _Command = new Infrastructure.Excel.DataTableExportCommand(new Infrastructure.Excel.ExportConfig
            {
                Title = config.Title,
                Type = config.Type,
                ColumnNames = config.ColumnNames,
                PropertyNames = config.PropertyNames,
                ExportFilePath = config.ExportFilePath
            }, dataSource);
        }

        public void Execute()
        {
            _Command.Execute();
        }
    }
}
