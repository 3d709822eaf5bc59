using System;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.Dialogs;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Stocks;

namespace TALTARIA.Stocks
{
    /// <summary>
    /// The parts an order lacks (缺料): lists them, registers a product picked in ProductView with
    /// its amount, and closes a lack with the note as its reason.
    /// </summary>
    public class MaterialLackForm : SimpleDialog
    {
        private readonly NumericUpDown numAmount = new NumericUpDown();
        private readonly TextBox txtNote = new TextBox();
        private readonly DataGridView grid;

        public MaterialLackForm() : base("缺料登记", 640)
        {
            // A minimum of 1 keeps a lack from being registered with a zero amount.
            numAmount.Minimum = 1;
            grid = Grid(220, "ProductNames:产品名称", "ProductCode:编码", "Amount:数量", "Filler:登记人", "FillTime:登记时间", "IsClose:已关闭", "Note:备注");
            Field("数量", numAmount);
            Field("备注/关闭原因", txtNote);
            Buttons("登记缺料", (EventHandler)btnAdd_Click, "关闭缺料", (EventHandler)btnClose_Click, "关闭", DialogResult.Cancel);
            Load += (s, e) => Reload();
        }

        public string AcceptNo { get; set; }

        private void Reload()
        {
            // Lacks are matched to the order through LinkSerialNo.
            Call<MaterialLackServiceProxy>(p => grid.DataSource = p.FindMaterialLack(new MaterialLackFindRequest { LinkSerialNo = AcceptNo }).DataSource.ToList());
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Without an order number the lack would have nothing to link to.
            if (string.IsNullOrEmpty(AcceptNo))
            {
                MessageBox.Show("没有单号，无法登记缺料！");
                return;
            }
            ProductView view = new ProductView { ViewType = "Lack" };
            // Amount and note are read when a product is picked, not when the picker opens. The
            // picker's imeis and num are ignored, and each pick creates one lack record.
            view.ProductSelected += (product, imeis, num) =>
            {
                EmployeeInfo login = SessionProvider.CurrentSession().LoginEmployee;
                MaterialLackInfo info = new MaterialLackInfo
                {
                    NodeID = login.NodeID, NodeNames = login.NodeNames, ProductID = product.ID, ProductNames = product.Names,
                    ProductCode = product.Code, ProductType = product.Type, ProductFamily = product.Family, ProductBrand = product.Brand,
                    Amount = (int)numAmount.Value, LinkSerialNo = AcceptNo, Filler = login.DisplayName, FillTime = DateTime.Now, Note = txtNote.Text.Trim()
                };
                Call<MaterialLackServiceProxy>(p => p.CreateMaterialLack(info));
            };
            view.ShowDialog();
            // The grid reloads after the picker closes, so every record created during the pick
            // shows.
            Reload();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            MaterialLackInfo info = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as MaterialLackInfo;
            // A lack that is already closed cannot be closed again.
            if (info == null || info.IsClose)
            {
                MessageBox.Show("请选择未关闭的缺料记录！");
                return;
            }
            // The note doubles as the close reason and must not be blank.
            if (txtNote.Text.Trim() == "")
            {
                MessageBox.Show("请输入关闭原因！");
                return;
            }
            // The row object is changed in place. Reload runs even if the update fails, so the
            // grid then shows the service's state.
            info.IsClose = true;
            info.CloseReason = txtNote.Text.Trim();
            info.CloseUser = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
            info.CloseTime = DateTime.Now;
            Call<MaterialLackServiceProxy>(p => p.UpdateMaterialLack(info));
            Reload();
        }
    }
}
