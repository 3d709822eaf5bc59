using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.IServices.DTO.GSXRestAPI;
using TALTARIA.ServiceProxy.Business;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Looks up the parts GSX offers for the device, repair type, coverage option and component
    /// issues; each pick goes out through GSXRestAPI_PartSelected.
    /// </summary>
    public class FrmGSXRestAPI_Part : SimpleDialog
    {
        private readonly DataGridView grid;

        public FrmGSXRestAPI_Part() : base("GSX零件查询", 640)
        {
            grid = Grid(300, "number:零件号", "description:描述", "typeCode:类型", "exchangePrice:交换价", "stockPrice:库存价", "substitutePartNumber:替代零件");
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Pick(); };
            Buttons("选择", (EventHandler)((s, e) => Pick()), "关闭", DialogResult.Cancel);
            Load += (s, e) => Call<GSXRestAPI_QueryServiceProxy>(p =>
            {
                IList<GSXRestAPI_PartLookupPartnerResponseInfo> parts = p.PartLookupWithDeviceID(ComponentIssuesAppend.GSXSession(p), _DeviceID, false, _repairType, _CoverageOption, _RepairComponIssues);
                grid.DataSource = parts == null ? null : parts.ToList();
            });
        }

        public string _DeviceID { get; set; }
        public string _PartCode { get; set; }
        public string _EEECode { get; set; }
        public string _repairType { get; set; }
        public string _CoverageOption { get; set; }
        public IList<GSXRestAPI_RepairComponentIssue> _RepairComponIssues { get; set; }

        public event Action<GSXRestAPI_PartLookupPartnerResponseInfo> GSXRestAPI_PartSelected;

        private void Pick()
        {
            GSXRestAPI_PartLookupPartnerResponseInfo part = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as GSXRestAPI_PartLookupPartnerResponseInfo;
            if (part != null && GSXRestAPI_PartSelected != null) GSXRestAPI_PartSelected(part);
        }
    }
}
