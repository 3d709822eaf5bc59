using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Chooses which columns of a grid are shown. Created with a list of column names, it hides
    /// those columns and shows the others at once; GetHiddenColumns gives the names of the hidden
    /// ones, to be kept and handed back later.
    /// </summary>
    public class ReportColumnSet : Form
    {
        private readonly DataGridView _Grid;
        private readonly CheckedListBox lstColumns = new CheckedListBox { Left = 12, Top = 12, Width = 260, Height = 300, CheckOnClick = true };
        private readonly Button btnAll = new Button { Left = 12, Top = 320, Width = 60, Text = "全选" };
        private readonly Button btnOk = new Button { Left = 116, Top = 320, Text = "确定" };
        private readonly Button btnCancel = new Button { Left = 197, Top = 320, Text = "取消", DialogResult = DialogResult.Cancel };

        public ReportColumnSet(DataGridView grid)
        {
            _Grid = grid;
            Text = "列设置";
            ClientSize = new System.Drawing.Size(284, 355);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { lstColumns, btnAll, btnOk, btnCancel });
            CancelButton = btnCancel;
            foreach (DataGridViewColumn column in grid.Columns)
                lstColumns.Items.Add(column.HeaderText, column.Visible);
            btnAll.Click += (s, e) =>
            {
                for (int i = 0; i < lstColumns.Items.Count; i++)
                    lstColumns.SetItemChecked(i, true);
            };
            btnOk.Click += (s, e) =>
            {
                for (int i = 0; i < lstColumns.Items.Count; i++)
                    _Grid.Columns[i].Visible = lstColumns.GetItemChecked(i);
                DialogResult = DialogResult.OK;
            };
        }

        public ReportColumnSet(DataGridView grid, IList<string> hiddenColumns)
            : this(grid)
        {
            foreach (DataGridViewColumn column in grid.Columns)
            {
                column.Visible = hiddenColumns == null || !hiddenColumns.Contains(column.Name);
                lstColumns.SetItemChecked(column.Index, column.Visible);
            }
        }

        public IList<string> GetHiddenColumns()
        {
            return _Grid.Columns.Cast<DataGridViewColumn>().Where(c => !c.Visible).Select(c => c.Name).ToList();
        }
    }
}
