/*
 * Builds a bold, Courier New, centered-across-selection cell style for header rows; each call adds
 * a new font and style to the workbook, so create it once and reuse it.
 */
using NPOI.SS.UserModel;

namespace Infrastructure.Excel
{
    public static class WorkbookExtension
    {
        //标题行样式
        public static ICellStyle CreateTitleStyle(this IWorkbook workbook)
        {
            IFont titleColumnFont = workbook.CreateFont();
            titleColumnFont.Boldweight = (short)700;
            titleColumnFont.FontName = "Courier New";
            titleColumnFont.IsStrikeout = false;
            ICellStyle titleStyle = workbook.CreateCellStyle();
            titleStyle.Alignment = HorizontalAlignment.CenterSelection;
            titleStyle.SetFont(titleColumnFont);
            return titleStyle;
        }
    }
}
