using System.Windows.Forms;

namespace TALTARIA.Utils
{
    /// <summary>
    /// Plain layout of the dialogs built in code: a label and its control on each row.
    /// </summary>
    public static class FormLayout
    {
        /// <summary>
        /// Adds the (label text, control) pairs to the container one row each from top; answers
        /// the top of the next row.
        /// </summary>
        public static int Rows(Control container, int top, params object[] pairs)
        {
            for (int i = 0; i + 1 < pairs.Length; i += 2)
            {
                var control = (Control)pairs[i + 1];
                container.Controls.Add(new Label { Left = 12, Top = top + 3, Width = 100, Text = (string)pairs[i] });
                control.Left = 115;
                control.Top = top;
                container.Controls.Add(control);
                top += control.Height > 24 ? control.Height + 8 : 30;
            }
            return top;
        }
    }
}
