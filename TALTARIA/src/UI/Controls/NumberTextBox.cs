using System.Windows.Forms;

namespace TALTARIA.UI.Controls
{
    /// <summary>
    /// A text box that takes a number: digits, and a decimal point when DecimalDigits allows
    /// digits after it.
    /// </summary>
    public class NumberTextBox : TextBox
    {
        public int DecimalDigits { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            bool point = e.KeyChar == '.' && DecimalDigits > 0 && !Text.Contains(".");
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !point)
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
