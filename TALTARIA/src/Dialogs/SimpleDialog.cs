using System;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// The plain layout the intake order's small dialogs share: a caption and its box a row, grids
    /// across the width, the buttons at the bottom.
    /// </summary>
    public class SimpleDialog : Form
    {
        private int _Y = 12;

        /// <summary>The logged-in employee, whose node and name the dialogs send.</summary>
        protected static TALTARIA.IServices.DTO.EmployeeInfo Login
        {
            get { return TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee; }
        }

        protected SimpleDialog()
        {
        }

        protected SimpleDialog(string text, int width)
        {
            Text = text;
            ClientSize = new Size(width, 100);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
        }

        /// <summary>
        /// A caption and a control on the next row; a multi-line box is given the height.
        /// </summary>
        protected T Field<T>(string caption, T control, int height = 22) where T : Control
        {
            Label label = new Label();
            label.Text = caption;
            label.TextAlign = ContentAlignment.MiddleRight;
            label.SetBounds(8, _Y + 2, 100, 18);
            control.SetBounds(112, _Y, ClientSize.Width - 124, height);
            TextBox box = control as TextBox;
            if (box != null && height > 22) { box.Multiline = true; box.ScrollBars = ScrollBars.Vertical; }
            Controls.Add(label);
            Controls.Add(control);
            _Y += height + 8;
            return control;
        }

        /// <summary>
        /// A read-only grid across the width with the columns "Property:Caption".
        /// </summary>
        protected DataGridView Grid(int height, params string[] columns)
        {
            DataGridView grid = new DataGridView();
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.ReadOnly = true;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.RowHeadersVisible = false;
            foreach (string column in columns)
            {
                string[] part = column.Split(':');
                int i = grid.Columns.Add(part[0], part[1]);
                grid.Columns[i].DataPropertyName = part[0];
            }
            grid.SetBounds(8, _Y, ClientSize.Width - 16, height);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            Controls.Add(grid);
            _Y += height + 8;
            return grid;
        }

        /// <summary>
        /// The dialog's buttons on the last row, from the right; the first one is the accept button
        /// and a button without a handler closes the dialog with its result.
        /// </summary>
        protected void Buttons(params object[] textAndHandler)
        {
            // Sized first, the rows where they were put: the buttons keep their distance to the
            // bottom edge, and a grid that grows with the dialog stays above them.
            Control[] rows = Controls.Cast<Control>().ToArray();
            AnchorStyles[] anchors = rows.Select(c => c.Anchor).ToArray();
            foreach (Control row in rows) row.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            ClientSize = new Size(ClientSize.Width, _Y + 36);
            for (int i = 0; i < rows.Length; i++) rows[i].Anchor = anchors[i];
            int x = ClientSize.Width - 8;
            for (int i = textAndHandler.Length - 2; i >= 0; i -= 2)
            {
                Button button = new Button();
                button.Text = (string)textAndHandler[i];
                x -= 88;
                button.SetBounds(x, _Y, 80, 26);
                button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                if (textAndHandler[i + 1] is EventHandler) button.Click += (EventHandler)textAndHandler[i + 1];
                else button.DialogResult = (DialogResult)textAndHandler[i + 1];
                if (i == 0) AcceptButton = button;
                if (button.DialogResult == DialogResult.Cancel) CancelButton = button;
                Controls.Add(button);
            }
        }

        /// <summary>
        /// Opens the proxy, makes the call and closes it; a failure aborts the channel, is shown and
        /// gives false.
        /// </summary>
        protected static bool Call<TProxy>(Action<TProxy> call) where TProxy : ICommunicationObject, new()
        {
            TProxy proxy = new TProxy();
            try
            {
                proxy.Open();
                call(proxy);
                proxy.Close();
                return true;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return false;
            }
        }
    }
}
