/*
 * Edits one field of a saved intake order: the caller sets AcceptID, FieldName, FieldDisplayName
 * and FieldValue, the user types a new value, and OK sends the change to the server, closing with
 * OK only if the call succeeds.
 */
using System;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.ServiceProxy.Business;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Changes one field of a saved order on the server; FieldValue hands the new value back.
    /// </summary>
    public class AcceptChangeData : SimpleDialog
    {
        private readonly TextBox txtField = new TextBox();
        private readonly TextBox txtOld = new TextBox();
        private readonly TextBox txtNew = new TextBox();

        public AcceptChangeData() : base("修改受理资料", 420)
        {
            txtField.ReadOnly = txtOld.ReadOnly = true;
            Field("字段", txtField);
            Field("原值", txtOld);
            Field("新值", txtNew);
            Buttons("确定", (EventHandler)btnOk_Click, "取消", DialogResult.Cancel);
        }

        public int AcceptID { get; set; }
        public string FieldName { get; set; }
        public bool IsSuperUser { get; set; }
        public string FieldDisplayName { get { return txtField.Text; } set { txtField.Text = value; } }
        /// <summary>
        /// Setting fills both the old and new boxes, so the caller sets it once; reading returns
        /// the edited new value.
        /// </summary>
        public string FieldValue { get { return txtNew.Text; } set { txtOld.Text = txtNew.Text = value; } }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // An unchanged value is refused before any server call.
            if (txtNew.Text == txtOld.Text)
            {
                MessageBox.Show("新值与原值相同！");
                return;
            }
            if (Call<AcceptServiceProxy>(p => p.ChangeData(AcceptID, FieldDisplayName, FieldName, FieldValue, SessionProvider.CurrentSession().LoginEmployee.DisplayName, IsSuperUser)))
                DialogResult = DialogResult.OK;
        }
    }
}
