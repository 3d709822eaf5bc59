using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.Dialogs;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Stocks;

namespace TALTARIA.Stocks
{
    /// <summary>
    /// The parts of an order (领料): parts picked from the depot's stock (StockView) are requested
    /// as a material request, then issued (发料); an issued part's IMEI can be changed (UpdateIMEI).
    /// </summary>
    public class MaterialRequestEditForm : SimpleDialog
    {
        private readonly TextBox txtAcceptNo = new TextBox(), txtNote = new TextBox();
        private readonly ComboBox cbDepot = new ComboBox();
        private readonly DataGridView grid;
        private List<MaterialInfo> lines = new List<MaterialInfo>();
        private AcceptInfo accept;

        public MaterialRequestEditForm() : base("维修领料", 720)
        {
            txtAcceptNo.ReadOnly = true;
            cbDepot.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDepot.DisplayMember = "Names";
            Field("受理单号", txtAcceptNo);
            Field("仓库", cbDepot);
            Field("备注", txtNote);
            grid = Grid(200, "ProductNames:配件名称", "ProductCode:编码", "DepotNames:仓库", "ReserveNum:申请数", "TakeNum:发料数", "IMEI:IMEI", "RequestNo:领料单号", "IsSendOut:已发料");
            Buttons("添加配件", (EventHandler)btnAdd_Click, "领料", (EventHandler)btnRequest_Click, "发料", (EventHandler)btnSendOut_Click,
                "更新IMEI", (EventHandler)btnIMEI_Click, "关闭", DialogResult.Cancel);
            Load += MaterialRequestEditForm_Load;
        }

        public string CurrentAcceptNo { get; set; }

        private void MaterialRequestEditForm_Load(object sender, EventArgs e)
        {
            txtAcceptNo.Text = CurrentAcceptNo;
            MaterialRequestPackInfo1 pack = null;
            // If loading fails, accept stays null, so adding parts is refused.
            if (!Call<MaterialRequestServiceProxy>(p => pack = p.GetAcceptsAndStockBalances(Login.NodeID, CurrentAcceptNo)) || pack == null) return;
            accept = (pack.AcceptInfos ?? new AcceptInfo[0]).FirstOrDefault(a => a.SerialNo == CurrentAcceptNo);
            // Flotsam depots are left out of the list parts can be drawn from.
            cbDepot.DataSource = (pack.DepotInfos ?? new DepotInfo[0]).Where(d => !d.IsFlotsamDepot).ToList();
            if (accept == null)
            {
                MessageBox.Show("找不到可领料的受理单：" + CurrentAcceptNo);
                return;
            }
            // Only lines for this order's serial number are kept.
            Call<MaterialServiceProxy>(p => lines = (p.getMaterialInfosByAcceptID(accept.ID) ?? new MaterialInfo[0]).Where(m => m.AcceptSerialNo == CurrentAcceptNo).ToList());
            Rebind();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DepotInfo depot = cbDepot.SelectedItem as DepotInfo;
            if (accept == null || depot == null)
            {
                MessageBox.Show("请选择仓库！");
                return;
            }
            StockView view = new StockView { nodeID = Login.NodeID, NodeNames = Login.NodeNames, depotInfo = depot, BeMaterialRequest = true };
            view.StockSelected += (stock, isHasIMEI, imeis, num) =>
            {
                // An IMEI-managed part gets one line per IMEI with ReserveNum 1. Anything else is
                // a single line with a null IMEI and amount num. For example, num 4 at cost 25
                // gives ReserveNum 4 and TotalPrice 100, while three IMEIs give three lines each
                // priced at the cost.
                foreach (string imei in isHasIMEI && imeis != null && imeis.Count > 0 ? imeis : new List<string> { null })
                    lines.Add(new MaterialInfo
                    {
                        NodeID = Login.NodeID, NodeNames = Login.NodeNames, RequestType = "维修领料", Proposer = Login.DisplayName,
                        AcceptSerialNo = accept.SerialNo, AcceptIMEI = accept.IMEI, AcceptMSN = accept.MSN, AcceptProductNames = accept.ProductNames,
                        AcceptPressNo = accept.PressNo, DepotID = depot.ID, DepotNames = depot.Names, ProductID = stock.ProductID,
                        ProductNames = stock.ProductNames, ProductCode = stock.ProductCode, ProductType = stock.ProductType, HasIMEI = isHasIMEI,
                        IMEI = imei, ReserveNum = imei == null ? num : 1, TotalPrice = stock.CostPrice * (imei == null ? num : 1), Remark = txtNote.Text.Trim()
                    });
                Rebind();
            };
            view.ShowDialog();
        }

        private void btnRequest_Click(object sender, EventArgs e)
        {
            // New lines have no RequestNo and are not issued. Lines already requested are never
            // sent in a second request.
            List<MaterialInfo> added = lines.Where(l => string.IsNullOrEmpty(l.RequestNo) && !l.IsSendOut).ToList();
            if (added.Count == 0)
            {
                MessageBox.Show("请先添加要领用的配件！");
                return;
            }
            MaterialRequestPackInfo pack = new MaterialRequestPackInfo
            {
                MaterialRequestInfo = new MaterialRequestInfo { NodeID = Login.NodeID, NodeNames = Login.NodeNames, Progress = "待发料", Filler = Login.DisplayName, FillTime = DateTime.Now, Taker = Login.DisplayName, Note = txtNote.Text.Trim() },
                MaterialRequestDetailInfos = added.Select(l => new MaterialRequestDetailInfo
                {
                    AcceptSerialNo = l.AcceptSerialNo, AcceptPressNo = l.AcceptPressNo, DepotID = l.DepotID, DepotNames = l.DepotNames, ProductID = l.ProductID,
                    ProductNames = l.ProductNames, ProductCode = l.ProductCode, ProductType = l.ProductType, ReserveNum = l.ReserveNum, TotalPrice = l.TotalPrice
                }).ToList(),
                loginNodeNames = Login.NodeNames, loginNodeCode = Login.NodeCode, loginUserNames = Login.DisplayName
            };
            MaterialRequestInfo request = null;
            if (!Call<MaterialRequestServiceProxy>(p => request = p.CreateMaterialRequest(pack)) || request == null) return;
            // RequestNo marks a line as requested, which is what the request and issue filters
            // test. The ID is used when the request has no serial number, so the mark is never
            // empty.
            foreach (MaterialInfo line in added) line.RequestNo = string.IsNullOrEmpty(request.SerialNo) ? request.ID.ToString() : request.SerialNo;
            Rebind();
            MessageBox.Show("领料申请成功！");
        }

        private void btnSendOut_Click(object sender, EventArgs e)
        {
            // Only lines that are requested but not yet issued can be issued.
            List<MaterialInfo> waiting = lines.Where(l => !string.IsNullOrEmpty(l.RequestNo) && !l.IsSendOut).ToList();
            if (waiting.Count == 0)
            {
                MessageBox.Show("没有待发料的配件，请先领料！");
                return;
            }
            // The flags are set before the call because SendOut receives these same lines.
            // IsSendOut is reset if the call fails.
            foreach (MaterialInfo line in waiting)
            {
                line.IsSendOut = true;
                // The full reserved amount is issued.
                line.TakeNum = line.ReserveNum;
                line.Sender = Login.DisplayName;
                line.SendTime = DateTime.Now;
            }
            if (!Call<MaterialServiceProxy>(p => p.SendOut(waiting)))
            {
                foreach (MaterialInfo line in waiting) line.IsSendOut = false;
                return;
            }
            Rebind();
            MessageBox.Show("发料成功！");
        }

        private void btnIMEI_Click(object sender, EventArgs e)
        {
            MaterialInfo line = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as MaterialInfo;
            // The IMEI can change only on an issued part.
            if (line == null || !line.IsSendOut)
            {
                MessageBox.Show("请选择已发料的配件！");
                return;
            }
            UpdateIMEI dialog = new UpdateIMEI { IMEI = line.IMEI, MSN = line.MSN };
            if (dialog.ShowDialog() != DialogResult.OK) return;
            // The service is updated first. The line changes only after success, and LastSendIMEI
            // keeps the previous IMEI.
            if (!Call<MaterialServiceProxy>(p => p.UpdateIMEI(line.ID, dialog.NewIMEI, dialog.NewMSN))) return;
            line.LastSendIMEI = line.IMEI;
            line.IMEI = dialog.NewIMEI;
            line.MSN = dialog.NewMSN;
            Rebind();
        }

        private void Rebind()
        {
            // Binding a fresh copy makes the grid show lines added or changed since the last bind.
            grid.DataSource = null;
            grid.DataSource = lines.ToList();
        }
    }
}
