using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.IServices.DTO.GSXRestAPI;

namespace TALTARIA.Dialogs.AppleIssue
{
    /// <summary>
    /// A single-choice question (RAD): one radio button per answer phrase; the chosen phrase
    /// comes back as result.answerPhrase.
    /// </summary>
    public class RAD_Form : Form
    {
        public string strTitile { get; set; }
        public List<string> answers { get; set; }
        public GSXRestAPI_Answer result { get; set; }
        private readonly Label label1 = new Label { Dock = DockStyle.Top, Height = 65 };
        private readonly FlowLayoutPanel panel1 = new FlowLayoutPanel { Left = 35, Top = 80, Width = 560, Height = 270, FlowDirection = FlowDirection.TopDown, AutoScroll = true };
        private readonly Button button1 = new Button { Text = "下一步", Left = 300, Top = 368, Width = 77 };

        public RAD_Form()
        {
            Text = "RAD_Form";
            ClientSize = new System.Drawing.Size(684, 411);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { panel1, button1, label1 });
            Load += RAD_Form_Load;
            button1.Click += button1_Click;
        }

        private void RAD_Form_Load(object sender, EventArgs e)
        {
            // strTitile and answers are read on Load, so both must be set before the form is
            // shown.
            label1.Text = strTitile;
            // With null answers no buttons are made, and Next then always refuses.
            foreach (var item in answers ?? new List<string>())
                panel1.Controls.Add(new RadioButton { Text = item, AutoSize = true });
        }

        private void button1_Click(object sender, EventArgs e)
        {
            RadioButton chosen = panel1.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
            if (chosen == null)
            {
                MessageBox.Show("请选择答案");
                return;
            }
            // The answer is the button's text, the phrase exactly as it was given; result stays
            // null unless this line runs.
            result = new GSXRestAPI_Answer { answerPhrase = chosen.Text };
            DialogResult = DialogResult.OK;
        }
    }
}
