using System;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Books the order's receivable in Kingdee with the settlement type and bank account chosen;
    /// _AR_ReceivalbeNumber hands back the receivable number.
    /// </summary>
    public class CreateKingDeeReceivable : SimpleDialog
    {
        private readonly TextBox txtPurchaseNum = new TextBox(), txtPrice = new TextBox();
        private readonly ComboBox cbSettleType = new ComboBox(), cbBankAccount = new ComboBox();

        public CreateKingDeeReceivable() : base("录入金蝶应收单", 420)
        {
            txtPurchaseNum.ReadOnly = txtPrice.ReadOnly = true;
            cbSettleType.DropDownStyle = cbBankAccount.DropDownStyle = ComboBoxStyle.DropDownList;
            Field("采购单号", txtPurchaseNum);
            Field("应收金额", txtPrice);
            Field("结算方式", cbSettleType);
            Field("银行账号", cbBankAccount);
            Buttons("确定", (EventHandler)btnOk_Click, "取消", DialogResult.Cancel);
            Load += (s, e) =>
            {
                txtPurchaseNum.Text = _PurchaseNum;
                txtPrice.Text = AcceptReceivablePrice.ToString("0.00");
                if (_kingdeeBaseInfo == null) return;
                if (_kingdeeBaseInfo.BD_SETTLETYPEs != null) foreach (string type in _kingdeeBaseInfo.BD_SETTLETYPEs) cbSettleType.Items.Add(type);
                if (_kingdeeBaseInfo.CN_BANKACNTs != null) foreach (string account in _kingdeeBaseInfo.CN_BANKACNTs) cbBankAccount.Items.Add(account);
            };
        }

        public int _AcceptId { get; set; }
        public string _PurchaseNum { get; set; }
        public kingdeeBaseInfo _kingdeeBaseInfo { get; set; }
        public decimal AcceptReceivablePrice { get; set; }
        public string _AR_ReceivalbeNumber { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_PurchaseNum) || cbSettleType.SelectedItem == null)
            {
                MessageBox.Show(string.IsNullOrEmpty(_PurchaseNum) ? "没有采购单号，请先选择检测状态！" : "请选择结算方式！", "系统消息");
                return;
            }
            string number = null;
            if (!Call<AcceptServiceProxy>(p => number = p.CreateKingdeeReceivable(_AcceptId, _PurchaseNum,
                cbSettleType.Text + "|" + cbBankAccount.Text, SessionProvider.CurrentSession().LoginEmployee.DisplayName)))
                return;
            if (string.IsNullOrEmpty(number))
            {
                MessageBox.Show("金蝶没有返回应收单号，录入失败！", "系统消息");
                return;
            }
            _AR_ReceivalbeNumber = number;
            DialogResult = DialogResult.OK;
        }
    }
}
