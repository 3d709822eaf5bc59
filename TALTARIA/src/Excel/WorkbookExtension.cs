/*
 * Builds the header cell style: bold Courier New text, centred across the selection. Each call
 * adds a new font and a new cell style to the workbook, and the export commands call it once per
 * header cell.
 */
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace TALTARIA.Excel
{
    public static class WorkbookExtension
    {
        /// <summary>
        /// 创建表头样式
        /// </summary>
        /// <param name="workbook"></param>
        /// <returns></returns>
        public static ICellStyle CreateTitleStyle(this IWorkbook workbook)
        {
            IFont font = workbook.CreateFont();
            font.Boldweight = (short)FontBoldWeight.Bold;
            font.FontName = "Courier New";//字体样式
            font.IsStrikeout = false;
            ICellStyle style = workbook.CreateCellStyle();
            style.Alignment = HorizontalAlignment.CenterSelection;
            style.SetFont(font);
            return style;
        }
    }
}
