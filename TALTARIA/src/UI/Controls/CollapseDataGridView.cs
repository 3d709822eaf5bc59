using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace TALTARIA.UI.Controls
{
    /// <summary>
    /// The header row of a group in a CollapseDataGridView: it shows the group's first item and
    /// hides or shows the group's other rows when its row header is clicked.
    /// </summary>
    public class CollapseDataGridViewRow : DataGridViewRow
    {
        internal readonly List<DataGridViewRow> Children = new List<DataGridViewRow>();

        public bool IsCollapsed { get; private set; }

        public void SetCollapsed(bool collapsed)
        {
            IsCollapsed = collapsed;
            HeaderCell.Value = Children.Count == 0 ? "" : collapsed ? "+" : "-";
            foreach (DataGridViewRow child in Children)
                child.Visible = !collapsed;
        }
    }

    /// <summary>
    /// A grid of grouped items: each inner list of the bound source is a group, its first item in
    /// a collapsible header row (CollapseDataGridViewRow) and the rest in the rows under it. Cells
    /// take the item's property named by their column's DataPropertyName. Groups alternate
    /// between GroupOddColor and GroupEvenColor; a header row shows ImgExpand or ImgCollapse
    /// (ImageWidth x ImageHeight) in its row header. IsFreezeGroupHeader is kept for the layouts
    /// that set it; rows are not frozen.
    /// </summary>
    public class CollapseDataGridView : DataGridView
    {
        public CollapseDataGridView()
        {
            AllowUserToAddRows = false;
            GroupOddColor = Color.White;
            GroupEvenColor = Color.White;
        }

        public Color GroupOddColor { get; set; }

        public Color GroupEvenColor { get; set; }

        public Image ImgExpand { get; set; }

        public Image ImgCollapse { get; set; }

        public int ImageWidth { get; set; }

        public int ImageHeight { get; set; }

        public bool IsFreezeGroupHeader { get; set; }

        public void BindDataSource<TList, TItem>(TList groups) where TList : IEnumerable<List<TItem>>
        {
            if (groups == null)
                return;
            int number = 0;
            foreach (List<TItem> group in groups)
            {
                if (group.Count == 0)
                    continue;
                Color color = number++ % 2 == 0 ? GroupOddColor : GroupEvenColor;
                CollapseDataGridViewRow header = new CollapseDataGridViewRow();
                AddItemRow(header, group[0]).DefaultCellStyle.BackColor = color;
                for (int i = 1; i < group.Count; i++)
                    header.Children.Add(AddItemRow(new DataGridViewRow(), group[i]));
                foreach (DataGridViewRow child in header.Children)
                    child.DefaultCellStyle.BackColor = color;
                header.SetCollapsed(false);
            }
        }

        private DataGridViewRow AddItemRow(DataGridViewRow row, object item)
        {
            row.CreateCells(this);
            foreach (DataGridViewColumn column in Columns)
            {
                PropertyInfo property = string.IsNullOrEmpty(column.DataPropertyName) ? null : item.GetType().GetProperty(column.DataPropertyName);
                if (property != null)
                    row.Cells[column.Index].Value = property.GetValue(item, null);
            }
            Rows.Add(row);
            return row;
        }

        public void RemoveAll<T>()
        {
            RemoveDataALL();
        }

        public void RemoveDataALL()
        {
            Rows.Clear();
        }

        public void CollapseAll()
        {
            foreach (DataGridViewRow row in Rows)
            {
                if (row is CollapseDataGridViewRow)
                    ((CollapseDataGridViewRow)row).SetCollapsed(true);
            }
        }

        /// <summary>
        /// The index of the nearest group header at or above the row; -1 when there is none.
        /// </summary>
        public int FindFirstAboveCollapseRow(int rowIndex)
        {
            for (int i = rowIndex; i >= 0; i--)
            {
                if (Rows[i] is CollapseDataGridViewRow)
                    return i;
            }
            return -1;
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            CollapseDataGridViewRow header = Rows[e.RowIndex] as CollapseDataGridViewRow;
            Image image = header == null || header.Children.Count == 0 ? null : header.IsCollapsed ? ImgExpand : ImgCollapse;
            if (image != null && RowHeadersVisible)
                e.Graphics.DrawImage(image, e.RowBounds.Left + 2, e.RowBounds.Top + 2, ImageWidth > 0 ? ImageWidth : image.Width, ImageHeight > 0 ? ImageHeight : image.Height);
        }

        protected override void OnRowHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            CollapseDataGridViewRow header = e.RowIndex >= 0 ? Rows[e.RowIndex] as CollapseDataGridViewRow : null;
            if (header != null)
                header.SetCollapsed(!header.IsCollapsed);
            base.OnRowHeaderMouseClick(e);
        }
    }
}
