using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// The wait box shown around a long call: the message (sValue) and the seconds passed since
    /// SecondValue. Its caller closes it by setting DialogResult when the call returns.
    /// </summary>
    public class WaitProcessForm : Form
    {
        private readonly Label lblMessage = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private readonly Timer timer = new Timer { Interval = 1000 };

        public string sValue = "正在处理，请稍后.......";
        public int SecondValue;
        private volatile bool _CloseAsked;

        /// <summary>
        /// The box is shown from a worker thread, so its caller's call may return before it shows:
        /// a box told to close before it has shown closes once shown (ShowDialog resets the result).
        /// </summary>
        public new DialogResult DialogResult
        {
            get { return base.DialogResult; }
            set
            {
                _CloseAsked = true;
                base.DialogResult = value;
            }
        }

        public WaitProcessForm()
        {
            Text = "请稍候";
            ClientSize = new Size(360, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Controls.Add(lblMessage);
            timer.Tick += (s, e) => ShowState(++SecondValue);
            Load += (s, e) =>
            {
                ShowState(SecondValue);
                timer.Start();
            };
            FormClosed += (s, e) => timer.Stop();
            Shown += (s, e) =>
            {
                if (_CloseAsked)
                    base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            };
        }

        private void ShowState(int seconds)
        {
            lblMessage.Text = sValue + Environment.NewLine + "已用时 " + seconds + " 秒";
        }
    }
}
