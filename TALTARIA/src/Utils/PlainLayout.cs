using System.Drawing;
using System.Windows.Forms;

namespace TALTARIA.Utils
{
    /// <summary>
    /// Places the controls of the hand-written layouts on a plain grid: columns of 300 pixels,
    /// rows of 28, each field with its caption on the left.
    /// </summary>
    public static class PlainLayout
    {
        public const int ColumnWidth = 300;
        public const int RowHeight = 28;

        public static int X(int col) { return 8 + col * ColumnWidth; }

        public static int Y(int row) { return 8 + row * RowHeight; }

        /// <summary>
        /// A field at column col, row row: the caption (null for none) and, right of it, the
        /// control, rows rows tall (a TextBox of more than one row is multiline). The caption is
        /// also the control's Tag, its display name.
        /// </summary>
        public static T Field<T>(Control parent, T c, string name, string caption, int col, int row, int width = 180, int rows = 1) where T : Control
        {
            if (caption != null)
            {
                Caption(parent, new Label(), null, caption, col, row);
                c.Tag = caption;
            }
            if (c is TextBox && rows > 1) (c as TextBox).Multiline = true;
            return Put(parent, c, name, null, X(col) + 100, Y(row), width, rows * RowHeight - 5);
        }

        /// <summary>The caption label of a field, at the left of its cell.</summary>
        public static Label Caption(Control parent, Label label, string name, string text, int col, int row)
        {
            label.TextAlign = ContentAlignment.MiddleRight;
            return Put(parent, label, name, text, X(col), Y(row), 95, 23);
        }

        public static T Put<T>(Control parent, T c, string name, string text, int x, int y, int width, int height) where T : Control
        {
            if (name != null) c.Name = name;
            if (text != null) c.Text = text;
            if (c is ComboBox) (c as ComboBox).DropDownStyle = ComboBoxStyle.DropDownList;
            c.Location = new Point(x, y);
            c.Size = new Size(width, height);
            parent.Controls.Add(c);
            return c;
        }

        /// <summary>A button at column col, row row, in the field's place.</summary>
        public static Button Button(Control parent, Button b, string name, string text, int col, int row, System.EventHandler click, int width = 180)
        {
            b.Click += click;
            return Put(parent, b, name, text, X(col) + 100, Y(row), width, 23);
        }

        /// <summary>A grid with the given columns only (none generated from its data).</summary>
        public static DataGridView Grid(Control parent, DataGridView g, string name, int x, int y, int width, int height, params DataGridViewColumn[] columns)
        {
            g.AutoGenerateColumns = false;
            g.AllowUserToAddRows = false;
            g.RowHeadersWidth = 24;
            g.Columns.AddRange(columns);
            return Put(parent, g, name, null, x, y, width, height);
        }

        public static T Column<T>(T column, string name, string header, string property, int width = 120) where T : DataGridViewColumn
        {
            column.Name = name;
            column.HeaderText = header;
            column.DataPropertyName = property;
            column.Width = width;
            return column;
        }

        public static DataGridViewTextBoxColumn Column(string name, string header, string property, int width = 120)
        {
            return Column(new DataGridViewTextBoxColumn(), name, header, property, width);
        }
    }
}
