/*
 * Shows a modal custom message dialog with the given title, text and button count, and blocks
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace TALTARIA.Utils
{
    public class MessageInfo
    {
        /// <summary>
        /// 显示提示信息
        /// </summary>
        /// <param name="Title"></param>
        /// <param name="Msg"></param>
        /// <param name="btnCount"></param>
        public Boolean ShowInfo(String Title, String Msg, int btnCount)
        {
            TALTARIA.Dialogs.FrmMessageBox MsgBox = new TALTARIA.Dialogs.FrmMessageBox();
            MsgBox.Title = Title;
            MsgBox.Msg = Msg;
            MsgBox.BtnCount = btnCount;
            MsgBox.ShowDialog();
            // Only an OK result returns true; closing the dialog in any other way returns false.
            if (MsgBox.DialogResult == DialogResult.OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
