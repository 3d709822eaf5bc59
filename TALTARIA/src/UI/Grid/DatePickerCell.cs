/*
 * Date cell for DatePickerColumn. It displays values in the short date format, stores DateTime
 * values and edits through DatePickerEditingControl, which it loads with the cell's value when
 * editing starts.
 */
using System;
using System.Windows.Forms;

namespace TALTARIA.UI.Grid
{
    public class DatePickerCell : DataGridViewTextBoxCell
    {
        public DatePickerCell()
        {
            this.Style.Format = "d";
        }

        public override Type EditType
        {
            get
            {
                return typeof(DatePickerEditingControl);
            }
        }

        public override Type ValueType
        {
            get
            {
                return typeof(DateTime);
            }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            DatePickerEditingControl ctl = (DatePickerEditingControl)this.DataGridView.EditingControl;
            object val = this.Value;
            // An empty cell opens the picker on today's date. Parsing the short date string drops
            // the time, so the picker starts at midnight.
            if (val == DBNull.Value || val == null) val = DateTime.Parse(DateTime.Now.ToShortDateString());
            ctl.Value = (DateTime)val;
        }

        public override object DefaultNewRowValue
        {
            get
            {
                // New rows start with the current date and time, not only the date.
                return DateTime.Now;
            }
        }
    }
}
