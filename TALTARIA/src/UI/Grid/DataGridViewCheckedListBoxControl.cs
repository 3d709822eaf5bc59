/*
 * Checked list box that the grid hosts as the editor for DataGridViewCheckboxListCell. It
 * implements the editing-control interface with plain auto-properties and minimal behavior.
 */
using System.Collections.Generic;
using System.Windows.Forms;


namespace TALTARIA.UI.Grid
{
    public class DataGridViewCheckedListBoxControl : CheckedListBox, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }
        public object EditingControlFormattedValue { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor
        {
            get { return Cursors.Default; }
        }
        public bool RepositionEditingControlOnValueChange
        {
            get { return true; }
        }
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
        }
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Returning true for every key keeps all keystrokes, arrow keys included, in the list
            // box while it is editing.
            return true;
        }        
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            // The value handed back to the grid is always an empty string, whichever items are
            // checked.
            return "";
        }        
        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Items.AddRange(new object[] {
            "xx",
            "yy",
            "zz"});
            this.ResumeLayout(false);
        }
    }    
}
