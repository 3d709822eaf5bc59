/*
 * On load the form fills the depot list and fetches the order's issue pack by AcceptSerialNo,
 * whose stock types fill the type box; outside lend mode the pack's header and lines are shown
 * with the edit buttons disabled. In lend mode, adding opens StockView, whose StockSelected
 * callback appends to the shared lines list, and the IMEI button edits the current line in place;
 * both then rebind the grid. Lending builds a new header from the fields and sends the pack to be
 * created and approved in one Call, closing with OK only when that Call succeeds.
 */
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
    /// The spare-unit loan of an order (备机出借): with IsLendOut the spares are picked from stock
    /// (StockView) and lent out as an approved stock issue linked to the order; otherwise the
    /// order's earlier loan is only shown.
    /// </summary>
    public class OutStockEditForm : SimpleDialog
    {
        private readonly TextBox txtSerialNo = new TextBox(), txtReceiver = new TextBox(), txtRemark = new TextBox();
        private readonly ComboBox cbDepot = new ComboBox(), cbStockType = new ComboBox();
        private readonly DataGridView grid;
        /// <summary>
        /// Load enables these only in lend mode, so a view-only form cannot add, edit or lend.
        /// </summary>
        private readonly List<Button> editButtons = new List<Button>();
        /// <summary>
        /// Bound to the grid and sent as the detail list when lending; it is replaced by the loaded
        /// details only outside lend mode.
        /// </summary>
        private List<OutStockDtlInfo> lines = new List<OutStockDtlInfo>();
        /// <summary>
        /// Set in Load and never null afterwards; lending overwrites its header and detail list.
        /// </summary>
        private OutStockPackInfo pack;

        public OutStockEditForm() : base("备机出借", 640)
        {
            txtSerialNo.ReadOnly = true;
            cbDepot.DropDownStyle = cbStockType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDepot.DisplayMember = cbStockType.DisplayMember = "Names";
            // Only the depot box has a ValueMember, so only it can be set by SelectedValue; the
            // stock type is read through SelectedItem.
            cbDepot.ValueMember = "ID";
            Field("出库单号", txtSerialNo);
            Field("仓库", cbDepot);
            Field("出库类型", cbStockType);
            Field("借用人", txtReceiver);
            Field("备注", txtRemark);
            grid = Grid(180, "ProductNames:备机名称", "ProductCode:编码", "IMEI:IMEI", "MSN:MSN", "Quantity:数量", "Price:单价");
            Buttons("出借", (EventHandler)btnLend_Click, "添加备机", (EventHandler)btnAdd_Click, "更新IMEI", (EventHandler)btnIMEI_Click, "关闭", DialogResult.Cancel);
            // Only buttons that are direct children of the form are found by this loop.
            foreach (Control c in Controls) if (c is Button && c.Text != "关闭") editButtons.Add((Button)c);
            Load += OutStockEditForm_Load;
        }

        /// <summary>
        /// Both properties must be set before the form loads, because Load reads them.
        /// </summary>
        public bool IsLendOut { get; set; }
        public string AcceptSerialNo { get; set; }

        private void OutStockEditForm_Load(object sender, EventArgs e)
        {
            Call<DepotServiceProxy>(p => cbDepot.DataSource = p.FindByNodeID(Login.NodeID).ToList());
            // When the Call reports failure or gives no pack, an empty pack is used so later
            // handlers can rely on pack not being null.
            if (!Call<OutStockServiceProxy>(p => pack = p.GetOutStockPackInfo(0, Login.NodeID, AcceptSerialNo)) || pack == null) pack = new OutStockPackInfo();
            if (pack.StockTypeInfoList != null) cbStockType.DataSource = pack.StockTypeInfoList.ToList();
            OutStockInfo info = pack.OutStockInfo;
            // In lend mode any earlier issue is ignored, so a new loan starts from an empty list.
            if (info != null && !IsLendOut)
            {
                txtSerialNo.Text = info.SerialNo;
                txtReceiver.Text = info.Receiver;
                txtRemark.Text = info.Remark;
                cbDepot.SelectedValue = info.DepotID;
                cbDepot.Text = info.DepotNames;
                // A null detail list becomes an empty one.
                lines = (pack.OutStockDtlInfoList ?? new OutStockDtlInfo[0]).ToList();
            }
            // A List raises no change events, so later changes reach the grid through Rebind.
            grid.DataSource = lines;
            foreach (Button button in editButtons) button.Enabled = IsLendOut;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DepotInfo depot = cbDepot.SelectedItem as DepotInfo;
            // StockView is given this depot, so picking spares needs one chosen first.
            if (depot == null)
            {
                MessageBox.Show("请选择仓库！");
                return;
            }
            StockView view = new StockView { nodeID = Login.NodeID, NodeNames = Login.NodeNames, depotInfo = depot };
            // Example: IMEI stock picked with IMEIs A and B adds two lines of Quantity 1, each
            // Total equal to CostPrice; stock without IMEIs and num 5 at CostPrice 20 adds one
            // line of Quantity 5 and Total 100.
            view.StockSelected += (stock, isHasIMEI, imeis, num) =>
            {
                // An IMEI-managed spare goes out one unit per IMEI entered.
                foreach (string imei in isHasIMEI && imeis != null && imeis.Count > 0 ? imeis : new List<string> { null })
                    lines.Add(new OutStockDtlInfo
                    {
                        ProductID = stock.ProductID, ProductNames = stock.ProductNames, ProductCode = stock.ProductCode,
                        ProductType = stock.ProductType, ProductSubType = stock.ProductSubType, ProductBrand = stock.ProductBrand,
                        ProductFamily = stock.ProductFamily, ProductMeasure = stock.ProductMeasure, ProductColor = stock.ProductColor,
                        IMEI = imei, Quantity = imei == null ? num : 1, Price = stock.CostPrice, Total = stock.CostPrice * (imei == null ? num : 1)
                    });
                Rebind();
            };
            view.ShowDialog();
        }

        private void btnIMEI_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows.
            OutStockDtlInfo line = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as OutStockDtlInfo;
            if (line == null) return;
            UpdateIMEI dialog = new UpdateIMEI { IMEI = line.IMEI, MSN = line.MSN };
            if (dialog.ShowDialog() != DialogResult.OK) return;
            // The edited object is the same one held in lines, so lending sends the new IMEI and
            // MSN.
            line.IMEI = dialog.NewIMEI;
            line.MSN = dialog.NewMSN;
            Rebind();
        }

        private void btnLend_Click(object sender, EventArgs e)
        {
            DepotInfo depot = cbDepot.SelectedItem as DepotInfo;
            // The stock type is optional: without one, ID 0 and the name 备机出借 are sent.
            StockTypeInfo type = cbStockType.SelectedItem as StockTypeInfo;
            // A receiver of only spaces counts as empty after Trim.
            if (depot == null || lines.Count == 0 || txtReceiver.Text.Trim() == "")
            {
                MessageBox.Show("请选择仓库、添加备机并填写借用人！");
                return;
            }
            // The header is rebuilt on each attempt, replacing the one from Load; Total sums the
            // line totals, e.g. 100 + 20 + 20 = 140.
            pack.OutStockInfo = new OutStockInfo
            {
                NodeID = Login.NodeID, NodeNames = Login.NodeNames, DepotID = depot.ID, DepotNames = depot.Names,
                StockTypeID = type == null ? 0 : type.ID, StockTypeTypeName = type == null ? "备机出借" : type.Names,
                ReceiveType = "客户", Receiver = txtReceiver.Text.Trim(), Remark = txtRemark.Text.Trim(), AcceptSerialNo = AcceptSerialNo,
                Filler = Login.DisplayName, FillTime = DateTime.Now, Total = lines.Sum(l => l.Total)
            };
            pack.OutStockDtlInfoList = lines;
            // The ID returned by CreateOutStock is stored on the header before ApproveOutStock
            // receives the same pack.
            if (!Call<OutStockServiceProxy>(p =>
            {
                pack.OutStockInfo.ID = p.CreateOutStock(pack);
                pack.OutStockInfo.Approver = Login.DisplayName;
                pack.OutStockInfo.ApproveTime = DateTime.Now;
                p.ApproveOutStock(pack);
            })) return;
            MessageBox.Show("备机出借成功！");
            // Setting DialogResult closes the modal dialog and tells the caller the loan was made.
            DialogResult = DialogResult.OK;
        }

        private void Rebind()
        {
            // Clearing the source first makes the grid read the same list again; assigning the
            // same reference alone would not refresh it.
            grid.DataSource = null;
            grid.DataSource = lines;
        }
    }
}
