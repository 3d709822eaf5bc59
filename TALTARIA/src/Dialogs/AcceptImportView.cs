using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Shows a text the server sends as html (the new-features notes), as plain text.
    /// </summary>
    public class AcceptImportView : Form
    {
        private TextBox txtContent;

        public AcceptImportView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Line and paragraph ends become line breaks; the other tags are dropped.
        /// </summary>
        public void ShowText(string html)
        {
            string text = Regex.Replace(html, @"<br\s*/?>|</p>|</div>|</li>", "\r\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", "");
            txtContent.Text = WebUtility.HtmlDecode(text);
        }

        private void InitializeComponent()
        {
            this.txtContent = new TextBox();
            this.SuspendLayout();
            // 
            // txtContent
            // 
            this.txtContent.BackColor = SystemColors.Window;
            this.txtContent.Dock = DockStyle.Fill;
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ReadOnly = true;
            this.txtContent.ScrollBars = ScrollBars.Both;
            // 
            // AcceptImportView
            // 
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.txtContent);
            this.Name = "AcceptImportView";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "新版功能";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
