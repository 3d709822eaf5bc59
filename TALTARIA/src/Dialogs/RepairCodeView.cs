using System;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.BaseData;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Picks a repair code of the brand; each pick (double-click or 选择) is handed on through
    /// RepairCodeSelected, so several can be added before closing.
    /// </summary>
    public class RepairCodeView : SimpleDialog
    {
        private readonly DataGridView grid;

        public RepairCodeView() : base("维修代码", 460)
        {
            grid = Grid(280, "Code:代码", "Names:名称");
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Pick(); };
            Buttons("选择", (EventHandler)((s, e) => Pick()), "关闭", DialogResult.Cancel);
            Load += (s, e) => Call<RepairCodeServiceProxy>(p => grid.DataSource =
                p.FindRepairCode(new RepairCodeFindRequest { BrandID = _BrandID, Mode = FindMode.FindAll }).DataSource.ToList());
        }

        public int _BrandID { get; set; }

        public event Action<RepairCodeInfo> RepairCodeSelected;

        private void Pick()
        {
            RepairCodeInfo info = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as RepairCodeInfo;
            if (info != null && RepairCodeSelected != null) RepairCodeSelected(info);
        }
    }
}
