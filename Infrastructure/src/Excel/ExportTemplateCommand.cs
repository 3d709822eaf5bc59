/*
 * Writes an empty template: a workbook with one sheet named after Title whose only row is the
 * header built from ColumnNames, saved to ExportFilePath. Execute runs the fill and then the write
 * on a fresh workbook each time.
 */
using System;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.POIFS.FileSystem;
using System.IO;
using Infrastructure.Utils;

namespace Infrastructure.Excel
{
    /// <summary>
    /// 用于导出Excel模板的命令对象
    /// </summary>
    public class ExportTemplateCommand : ICommand
    {
        private ExportTemplateConfig _Config;
          
        public ExportTemplateCommand(ExportTemplateConfig config)
        {
            _Config = config;
        }

        #region ICommand 成员

        /// <summary>
        /// A new workbook per call, so repeated calls with the same config write identical files.
        /// </summary>
        public void Execute()
        {
            HSSFWorkbook hssfworkbook = new HSSFWorkbook();
            FillWorkbook(hssfworkbook);
            WriteToFile(hssfworkbook, _Config.ExportFilePath);
        }

        #endregion

        

        /// <summary>
        /// 用数据填充工作簿
        /// </summary>
        /// <param name="workbook"></param>
        public void FillWorkbook(HSSFWorkbook workbook)
        {   
            // ColumnNames is not checked here, so an empty array yields a sheet with an empty
            // header row.
            ISheet sheet = workbook.CreateSheet(_Config.Title);
            
            //设置表头
            IRow titleRow = sheet.CreateRow(0);
            for (int j = 0; j < _Config.ColumnNames.Length; j++)
            {
                ICell cell = titleRow.CreateCell(j);
                cell.SetCellValue(_Config.ColumnNames[j]);
                cell.CellStyle = WorkbookExtension.CreateTitleStyle(workbook);
            }
        }

        /// <summary>
        /// 将工作簿写入文件
        /// </summary>
        /// <param name="workbook"></param>
        /// <param name="fileName"></param>
        private void WriteToFile(HSSFWorkbook workbook, String fileName)
        {
            // FileMode.Create overwrites any existing file at the path.
            FileStream fs = new FileStream(fileName, FileMode.Create);
            workbook.Write(fs);
            fs.Close();
        }

    }
}
