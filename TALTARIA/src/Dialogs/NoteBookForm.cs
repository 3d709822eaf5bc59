using System;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.Dialogs;
using TALTARIA.ServiceProxy.Business;

namespace TALTARIA.Business
{
    /// <summary>
    /// The order's message board between the accepting and the repairing node: what was written so
    /// far, and a new message.
    /// </summary>
    public class NoteBookForm : SimpleDialog
    {
        private readonly TextBox txtNodes = new TextBox();
        private readonly TextBox txtContent = new TextBox();
        private readonly TextBox txtNew = new TextBox();

        public NoteBookForm() : base("留言板", 520)
        {
            txtNodes.ReadOnly = txtContent.ReadOnly = true;
            Field("网点", txtNodes);
            Field("留言记录", txtContent, 200);
            Field("新留言", txtNew, 60);
            Buttons("留言", (EventHandler)btnAdd_Click, "关闭", DialogResult.Cancel);
            Load += (s, e) => Reload();
        }

        public int AcceptID { get; set; }
        public string AcceptNode { get; set; }
        public string OutSendNodeNames { get; set; }

        private void Reload()
        {
            txtNodes.Text = AcceptNode + " -> " + OutSendNodeNames;
            Call<AcceptQueryServiceProxy>(p => txtContent.Text = p.GetNoteBookContent(AcceptID));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (AcceptID == 0 || txtNew.Text.Trim().Length == 0)
            {
                MessageBox.Show(AcceptID == 0 ? "请先保存受理单！" : "请录入留言内容！");
                return;
            }
            if (Call<AcceptServiceProxy>(p => p.AddNoteBook(AcceptID, SessionProvider.CurrentSession().LoginEmployee.DisplayName, txtNew.Text.Trim())))
            {
                txtNew.Text = "";
                Reload();
            }
        }
    }
}
