/*
 * Combo box grid cell that accepts typed text as well as listed items. When editing starts, the
 * hosted combo switches to the DropDown style. Any new non-blank value is appended to both the
 * cell's and the owning column's item lists, so the combo cell's list lookup finds it.
 * GetFormattedValue handles values that arrive from data, and the Validating handler handles text
 * the user types.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace TALTARIA.UI.Grid
{
    public class DataGridViewComboEditBoxCell : DataGridViewComboBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ComboBox cb = this.DataGridView.EditingControl as ComboBox;
            if (cb != null)
            {
                // The DropDown style allows free text entry, unlike the DropDownList style the
                // combo box cell's editor normally uses.
                cb.DropDownStyle = ComboBoxStyle.DropDown;
                cb.Validating += new CancelEventHandler(comboBox_Validating);
            }
        }        
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (value != null)
            {
                if (value.ToString().Trim() != string.Empty)
                {
                    // Whitespace-only values are left out. A value such as "Blue" that is missing
                    // from Items is added here and to the column before base formatting looks it
                    // up.
                    if (Items.IndexOf(value) == -1)
                    {
                        Items.Add(value);
                        DataGridViewComboBoxColumn column = this.OwningColumn as DataGridViewComboBoxColumn;
                        column.Items.Add(value);
                    }
                }
            }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }
        void comboBox_Validating(object sender, CancelEventArgs e)
        {
            DataGridViewComboBoxEditingControl comboBox = sender as DataGridViewComboBoxEditingControl;
            // Blank text leaves the cell's current value untouched.
            if (comboBox.Text.Trim() == string.Empty) return;

            DataGridView view = comboBox.EditingControlDataGridView;
            object currentValue = comboBox.Text;
            
            if (comboBox.Items.IndexOf(currentValue) == -1)
            {
                DataGridViewComboBoxColumn column = view.Columns[view.CurrentCell.ColumnIndex] as DataGridViewComboBoxColumn;
                comboBox.Items.Add(currentValue);
                column.Items.Add(currentValue);
            }
            // Writing the typed text straight to the cell commits it even when it was not picked
            // from the drop-down. For example, "Blue" is stored once it has been added to both
            // lists.
            view.CurrentCell.Value = currentValue;
        }
    }
}
