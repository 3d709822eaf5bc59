/*
 * DateTimePicker that the grid hosts while a DatePickerCell is being edited. The grid supplies the
 * row index and the owning grid, reads and writes the value as a short date string, and asks which
 * keys the picker should keep. Each change to the date marks the control as changed and tells the
 * grid its current cell is dirty, so the new value gets committed.
 */
using System;
using System.Windows.Forms;

namespace TALTARIA.UI.Grid
{
    public class DatePickerEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        private int rowIndex = -1;

        private bool valueChanged = false;   
    	
        private DataGridView dataGridView = null;

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Only the font and the calendar colors are copied from the cell style.
            this.Font = dataGridViewCellStyle.Font;
            this.CalendarForeColor = dataGridViewCellStyle.ForeColor;
            this.CalendarMonthBackground = dataGridViewCellStyle.BackColor;
        }

        public DataGridView EditingControlDataGridView
        {
            get
            {
                return dataGridView;
            }

            set
            {
                dataGridView = value;
            }
        }

        public object EditingControlFormattedValue
        {
            get
            {
                // The short date string matches the cell's "d" format, so the grid can parse it
                // back into the DateTime cell value.
                return this.Value.ToShortDateString();
            }

            set
            {
                string val = value as string;
                // Non-string values are ignored, and a string that DateTime.Parse cannot read
                // throws.
                if (val != null) this.Value = DateTime.Parse(val);
            }
        }

        public int EditingControlRowIndex
        {
            get
            {
                return rowIndex;
            }

            set
            {
                rowIndex = value;
            }
        }

        public bool EditingControlValueChanged
        {
            get
            {
                return valueChanged;
            }

            set
            {
                valueChanged = value;
            }
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Masking with KeyCode drops the modifier bits, so Shift+Left is handled like Left.
            Keys key = (keyData & Keys.KeyCode);

            switch (key)
            {
                case Keys.Right:
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    // These navigation keys move within the picker's date fields instead of moving
                    // the grid's current cell. All other keys go to the grid.
                    return true;
                default:
                    return false;
            }
        }

        public Cursor EditingPanelCursor
        {
            get { return this.Cursor; }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            EditingControlValueChanged = true;
            // Marking the cell dirty tells the grid it holds uncommitted changes, so the grid
            // reads the formatted value when editing ends.
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnValueChanged(eventargs);
        }
    }
}
