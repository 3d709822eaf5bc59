/*
 * Lets users show or hide a DataGridView's columns from a toolbar drop-down. The constructor hosts
 * a select-all check box and a checked list inside the drop-down item. UpdateColumns fills the
 * list from the grid, and the two handlers write check changes back to column visibility. List
 * items are matched to columns by index, so their order must follow the grid's Columns order. The
 * constructor leaves the list empty, so UpdateColumns must be called once the grid has its
 * columns.
 */
using System;
using System.Windows.Forms;

namespace TALTARIA.UI.Controls
{
    public class DataGridViewColumnSelector
    {
        private ToolStripDropDownItem mDropDownItem;
        private CheckedListBox mCheckedListBox;
        private DataGridView mDataGridView = null;

        public DataGridViewColumnSelector(ToolStripDropDownItem dropDownItem, DataGridView dgv)
        {
            mDropDownItem = dropDownItem;
            mDataGridView = dgv;

            CheckBox cbAll = new CheckBox();
            cbAll.Checked = true;
            cbAll.Text = "全选";
            cbAll.Click += new EventHandler(cbAll_Click);

            mCheckedListBox = new CheckedListBox();
            mCheckedListBox.CheckOnClick = true;
            mCheckedListBox.ItemCheck += new ItemCheckEventHandler(mCheckedListBox_ItemCheck);
            mCheckedListBox.BorderStyle = BorderStyle.None;

            ToolStripControlHost tscAll = new ToolStripControlHost(cbAll);
            tscAll.Padding = new Padding(3, 0, 0, 0);
            tscAll.Margin = Padding.Empty;

            ToolStripControlHost tscCheckListBox = new ToolStripControlHost(mCheckedListBox);
            tscCheckListBox.Padding = Padding.Empty;
            tscCheckListBox.Margin = Padding.Empty;

            dropDownItem.DropDownItems.Add(tscAll);
            dropDownItem.DropDownItems.Add(tscCheckListBox);
            dropDownItem.Text = "列设置";
            dropDownItem.Height = 500;
            tscCheckListBox.Height = 400;
            mCheckedListBox.Height = 400;
        }


        /// <summary>
        /// Rebuilds the list with one entry per column, checked when that column is visible. For
        /// example, column A (visible) and column B (hidden) give A checked and B unchecked.
        /// </summary>
        public void UpdateColumns()
        {
            this.mCheckedListBox.Items.Clear();
            foreach (DataGridViewColumn item in mDataGridView.Columns)
            {
                this.mCheckedListBox.Items.Add(item.HeaderText, item.Visible);
            }
        }

        private void cbAll_Click(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            // Rebuilding the list keeps every item in step with the check box, and each column's
            // visibility is then set to the same state.
            this.mCheckedListBox.Items.Clear();
            foreach (DataGridViewColumn column in mDataGridView.Columns)
            {
                this.mCheckedListBox.Items.Add(column.HeaderText, cb.Checked);
                column.Visible = cb.Checked;
            }
        }

        private void mCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // e.Index is used directly as the column index, so unchecking item 2 hides Columns[2].
            this.mDataGridView.Columns[e.Index].Visible = e.NewValue == CheckState.Checked;
        }
    }
}
