using System;
using System.ServiceModel;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.ServiceProxy.Business;
using L = TALTARIA.Utils.PlainLayout;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Sends a part's new serial number to the GSX repair (repairConfirmationNumber): the part, its
    /// old and new serial, the reason code and whether the part was dead on arrival.
    /// </summary>
    public class FrmUpdatePartSerialNumber : Form
    {
        public string repairConfirmationNumber;
        public string partNumber;
        public string MacAddress;

        private TextBox txtRepairConfirmationNumber, txtPartNumber, txtOldSerialNumber, txtNewSerialNumber, txtReasonCode;
        private CheckBox chkPartDOA;

        public FrmUpdatePartSerialNumber()
        {
            InitializeComponent();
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

        private void InitializeComponent()
        {
            txtRepairConfirmationNumber = L.Field(this, new TextBox { ReadOnly = true }, "txtRepairConfirmationNumber", "维修号", 0, 0);
            txtPartNumber = L.Field(this, new TextBox(), "txtPartNumber", "零件号", 0, 1);
            txtOldSerialNumber = L.Field(this, new TextBox(), "txtOldSerialNumber", "旧序列号", 0, 2);
            txtNewSerialNumber = L.Field(this, new TextBox(), "txtNewSerialNumber", "新序列号", 0, 3);
            txtReasonCode = L.Field(this, new TextBox(), "txtReasonCode", "原因代码", 0, 4);
            chkPartDOA = L.Put(this, new CheckBox(), "chkPartDOA", "零件到货即损(DOA)", 108, L.Y(5), 180, 23);
            L.Button(this, new Button(), "btnOK", "更新", 0, 6, btnOK_Click, 80);
            L.Put(this, new Button { DialogResult = DialogResult.Cancel }, "btnCancel", "取消", 200, L.Y(6), 80, 23);
            this.ClientSize = new System.Drawing.Size(300, 210);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FrmUpdatePartSerialNumber";
            this.Text = "更新零件序列号";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += FrmUpdatePartSerialNumber_Load;
        }
    }
}
