/*
 * Asks one numeric question as a fixed-size dialog. The caller sets strTitile before showing it,
 * and the label takes that text on Load. The next button accepts only text that parses as an int,
 * then hands the trimmed text back in result and closes with OK.
 */
using System;
using System.Windows.Forms;
using TALTARIA.IServices.DTO.GSXRestAPI;

namespace TALTARIA.Dialogs.AppleIssue
{
    /// <summary>
    /// An INT question: the question and a field for the number asked, which comes back as
    /// result.answerPhrase.
    /// </summary>
    public class INT_Form : Form
    {
        public string strTitile { get; set; }
        public GSXRestAPI_Answer result { get; set; }
        private readonly Label label1 = new Label { Dock = DockStyle.Top, Height = 65 };
        private readonly TextBox textBox1 = new TextBox { Left = 35, Top = 80, Width = 300 };
        private readonly Button button1 = new Button { Text = "下一步", Left = 130, Top = 115, Width = 77 };

        public INT_Form()
        {
            Text = "INT_Form";
            ClientSize = new System.Drawing.Size(400, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { textBox1, button1, label1 });
            // The title is read on Load, not in the constructor, so a strTitile set after
            // construction still shows.
            Load += (s, e) => label1.Text = strTitile;
            button1.Click += button1_Click;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int value;
            // " 12 " passes as 12, while "1.5" or an empty box shows the message and keeps the
            // dialog open.
            if (!int.TryParse(textBox1.Text.Trim(), out value))
            {
                MessageBox.Show("请输入数字");
                return;
            }
            // The trimmed text is stored, not the parsed number, so "007" stays "007".
            result = new GSXRestAPI_Answer { answerPhrase = textBox1.Text.Trim() };
            DialogResult = DialogResult.OK;
        }
    }
}
