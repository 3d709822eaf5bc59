/*
 * Grid column whose cell template is a DatePickerCell, giving its cells a date picker editor.
 */
using System.Windows.Forms;

namespace TALTARIA.UI.Grid
{
    public class DatePickerColumn : DataGridViewColumn
    {
        public DatePickerColumn()
            : base(new DatePickerCell()) { }
    }
}
