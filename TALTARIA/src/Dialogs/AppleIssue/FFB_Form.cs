using System;
using System.Windows.Forms;
using TALTARIA.IServices.DTO.GSXRestAPI;

namespace TALTARIA.Dialogs.AppleIssue
{
    /// <summary>
    /// A free-form question (FFB, BBX): the text typed comes back as result.answerPhrase.
    /// </summary>
    public class FFB_Form : Form
    {
        public string strTitile { get; set; }
        public GSXRestAPI_Answer result { get; set; }
        private readonly Label label1 = new Label { Dock = DockStyle.Top, Height = 65 };
        private readonly TextBox textBox1 = new TextBox { Left = 35, Top = 80, Width = 520, Height = 120, Multiline = true };
        private readonly Button button1 = new Button { Text = "下一步", Left = 260, Top = 215, Width = 77 };

        public FFB_Form()
        {
            Text = "FFB_Form";
            ClientSize = new System.Drawing.Size(595, 250);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { textBox1, button1, label1 });
            // The title is read on Load, so strTitile must be set before the form is shown.
            Load += (s, e) => label1.Text = strTitile;
            button1.Click += button1_Click;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Whitespace alone counts as no answer.
            if (string.IsNullOrEmpty(textBox1.Text.Trim()))
            {
                MessageBox.Show("请输入答案");
                return;
            }
            // result is set only here, so it stays null when the form closes any other way.
            result = new GSXRestAPI_Answer { answerPhrase = textBox1.Text.Trim() };
            DialogResult = DialogResult.OK;
        }
    }
}
