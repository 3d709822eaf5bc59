using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.Dialogs;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.ServiceProxy.Stocks;

namespace TALTARIA.Stocks
{
    /// <summary>
    /// The return of an order's lent spares (备机归还): with IsReturnIn the spares lent out for the
    /// order come back into a depot as an approved stock receipt; otherwise the order's earlier
    /// return is only shown.
    /// </summary>
    public class InStockEditForm : SimpleDialog
    {
        private readonly TextBox txtSerialNo = new TextBox(), txtNote = new TextBox();
        private readonly ComboBox cbDepot = new ComboBox();
        private readonly DataGridView grid;
        private readonly Button btnReturn;
        private List<InStockDtlInfo> lines = new List<InStockDtlInfo>();
        private InStockPackInfo pack;

        public InStockEditForm() : base("备机归还", 640)
        {
            txtSerialNo.ReadOnly = true;
            cbDepot.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDepot.DisplayMember = "Names";
            cbDepot.ValueMember = "ID";
            Field("入库单号", txtSerialNo);
            Field("归还仓库", cbDepot);
            Field("备注", txtNote);
            grid = Grid(180, "ProductNames:备机名称", "ProductCode:编码", "IMEI:IMEI", "MSN:MSN", "InQuantity:数量", "InPrice:单价");
            Buttons("归还", (EventHandler)btnReturn_Click, "关闭", DialogResult.Cancel);
            btnReturn = (Button)AcceptButton;
            Load += InStockEditForm_Load;
        }

        public bool IsReturnIn { get; set; }
        public string AcceptSerialNo { get; set; }

        private void InStockEditForm_Load(object sender, EventArgs e)
        {
            Call<DepotServiceProxy>(p => cbDepot.DataSource = p.FindByNodeID(Login.NodeID).ToList());
            // If the lookup fails or finds nothing, an empty pack is used so the return path can
            // fill it without a null check.
            if (!Call<InStockServiceProxy>(p => pack = p.GetInStockPackInfo(0, Login.NodeID, AcceptSerialNo)) || pack == null) pack = new InStockPackInfo();
            // In return mode the lines are rebuilt from what the order lent out. The receipt found
            // above is not shown, so each return starts from the full loan.
            if (IsReturnIn)
            {
                // The lines come from what was lent out for the order.
                Call<OutStockServiceProxy>(p => lines = (p.GetOutStockDtlInfoByAcceptSerialNo(AcceptSerialNo, Login.NodeID) ?? new OutStockDtlInfo[0])
                    .Select(o => new InStockDtlInfo
                    {
                        ProductID = o.ProductID, ProductNames = o.ProductNames, ProductCode = o.ProductCode, ProductType = o.ProductType,
                        ProductSubType = o.ProductSubType, ProductBrand = o.ProductBrand, ProductFamily = o.ProductFamily,
                        ProductMeasure = o.ProductMeasure, ProductColor = o.ProductColor, IMEI = o.IMEI, MSN = o.MSN,
                        InQuantity = o.Quantity, InPrice = o.Price, InTotal = o.Total
                    }).ToList());
            }
            else if (pack.InStockInfo != null)
            {
                txtSerialNo.Text = pack.InStockInfo.SerialNo;
                txtNote.Text = pack.InStockInfo.Note;
                cbDepot.SelectedValue = pack.InStockInfo.depotID;
                lines = (pack.InStockDtlInfoList ?? new InStockDtlInfo[0]).ToList();
            }
            grid.DataSource = lines;
            // Only return mode can save. In view mode the form is read-only.
            btnReturn.Enabled = IsReturnIn;
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            DepotInfo depot = cbDepot.SelectedItem as DepotInfo;
            // A return needs a depot and at least one lent spare. An order with no loan lines
            // cannot be returned.
            if (depot == null || lines.Count == 0)
            {
                MessageBox.Show("请选择归还仓库，且须有出借的备机！");
                return;
            }
            // The header total is the sum of the line totals. For example, two spares with Total
            // 150 each give InTotal 300.
            pack.InStockInfo = new InStockInfo
            {
                NodeID = Login.NodeID, NodeNames = Login.NodeNames, depotID = depot.ID, depotNames = depot.Names,
                SupplyType = "客户", StockTypeTypeName = "备机归还", AcceptSerialNo = AcceptSerialNo, Note = txtNote.Text.Trim(),
                Filler = Login.DisplayName, FillTime = DateTime.Now, InTotal = lines.Sum(l => l.InTotal)
            };
            pack.InStockDtlInfoList = lines;
            // Create and approve run in one call. The new ID is stored on the header before
            // ApproveInStock gets the pack. On failure the dialog stays open and shows no success
            // message.
            if (!Call<InStockServiceProxy>(p =>
            {
                pack.InStockInfo.ID = p.CreateInStock(pack);
                pack.InStockInfo.Approver = Login.DisplayName;
                pack.InStockInfo.ApproveTime = DateTime.Now;
                p.ApproveInStock(pack);
            })) return;
            MessageBox.Show("备机归还成功！");
            // Setting DialogResult closes the dialog and tells the caller the return was saved.
            DialogResult = DialogResult.OK;
        }
    }
}
