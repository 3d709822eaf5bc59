using System;
using System.ServiceModel;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.ServiceProxy.Business;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Sends a part's new serial number to the GSX repair (repairConfirmationNumber): the part, its
    /// old and new serial, the reason code and whether the part was dead on arrival.
    /// </summary>
    public class FrmUpdatePartSerialNumber : SimpleDialog
    {
        public string repairConfirmationNumber;
        public string partNumber;
        public string MacAddress;

        private readonly TextBox txtRepairConfirmationNumber, txtPartNumber, txtOldSerialNumber, txtNewSerialNumber, txtReasonCode;
        private readonly CheckBox chkPartDOA;

        public FrmUpdatePartSerialNumber() : base("更新零件序列号", 320)
        {
            txtRepairConfirmationNumber = Field("维修号", new TextBox { ReadOnly = true });
            txtPartNumber = Field("零件号", new TextBox());
            txtOldSerialNumber = Field("旧序列号", new TextBox());
            txtNewSerialNumber = Field("新序列号", new TextBox());
            txtReasonCode = Field("原因代码", new TextBox());
            chkPartDOA = Field("", new CheckBox { Text = "零件到货即损(DOA)" });
            Buttons("更新", (EventHandler)btnOK_Click, "取消", DialogResult.Cancel);
            Load += FrmUpdatePartSerialNumber_Load;
        }

        private void FrmUpdatePartSerialNumber_Load(object sender, EventArgs e)
        {
            txtRepairConfirmationNumber.Text = repairConfirmationNumber;
            txtPartNumber.Text = partNumber;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtPartNumber.Text.Trim() == "")
            {
                MessageBox.Show("零件号不能为空！");
                return;
            }
            if (txtNewSerialNumber.Text.Trim() == "")
            {
                MessageBox.Show("请输入要更新的新序列号");
                return;
            }
            AppleAspGSXServiceProxy client = new AppleAspGSXServiceProxy();
            try
            {
                client.Open();
                if (SessionProvider.CurrentSession()._AppleAspSesson == null)
                {
                    SessionProvider.CurrentSession()._AppleAspSesson = client.GetSession(MacAddress, SessionProvider.CurrentSession().LoginEmployee.ID);
                }
                client.UpdatePartSerialNumber(SessionProvider.CurrentSession()._AppleAspSesson, SessionProvider.CurrentSession().LoginEmployee.ID,
                    repairConfirmationNumber, txtPartNumber.Text.Trim(), txtOldSerialNumber.Text.Trim(), txtNewSerialNumber.Text.Trim(),
                    txtReasonCode.Text.Trim(), chkPartDOA.Checked);
                client.Close();
            }
            catch (Exception ex)
            {
                // An expired GSX session is dropped, so that the next try asks for a new one.
                if (ex.Message.Contains("授权会话已经失效"))
                {
                    SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                client.Abort();
                MessageBox.Show(ex.Message, "更新零件序列号失败");
                return;
            }
            MessageBox.Show("更新零件序列号完成");
            this.DialogResult = DialogResult.OK;
        }
    }
}
