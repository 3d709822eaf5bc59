using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Chooses which fields "新建并复制" copies from the previous order; the choice is kept in
    /// Users\AcceptCopy.txt beside the program as "CopyAccept:key,key".
    /// </summary>
    public class CopyAcceptView : SimpleDialog
    {
        private static readonly string[] Keys = { "acceptType", "customer", "customerMobile", "customerType", "customerTel", "nodeDealer", "sender" };
        private static readonly string[] Captions = { "受理类型", "客户姓名", "手机号码", "客户类型", "联系电话", "经销商", "送修人" };
        private readonly CheckedListBox lstFields = new CheckedListBox();

        public CopyAcceptView() : base("复制设置", 320)
        {
            lstFields.CheckOnClick = true;
            lstFields.Items.AddRange(Captions);
            Field("复制字段", lstFields, 130);
            Buttons("保存", (EventHandler)btnSave_Click, "取消", DialogResult.Cancel);
            if (File.Exists(FilePath))
            {
                var keys = TALTARIA.Common.File.FileUtil.ReadText(FilePath, "CopyAccept:");
                for (int i = 0; i < Keys.Length; i++) lstFields.SetItemChecked(i, keys.Contains(Keys[i]));
            }
        }

        private static string FilePath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory + "Users\\AcceptCopy.txt"; }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, "CopyAccept:" + string.Join(",", lstFields.CheckedIndices.Cast<int>().Select(i => Keys[i])));
            DialogResult = DialogResult.OK;
        }
    }
}
