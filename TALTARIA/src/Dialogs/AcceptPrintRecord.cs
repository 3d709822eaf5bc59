/*
 * Lists who printed an order and when, with check and press codes, fetched on Load.
 */
using System;
using System.Linq;
using TALTARIA.ServiceProxy.Business;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// The times an order was printed, and by whom.
    /// </summary>
    public class AcceptPrintRecord : SimpleDialog
    {
        public AcceptPrintRecord() : base("打印记录", 520)
        {
            var grid = Grid(240, "Printer:打印人", "PrintTime:打印时间", "CheckCode:校验码", "PressNo:压码");
            Buttons("关闭", System.Windows.Forms.DialogResult.Cancel);
            // AcceptID must be set before showing, because the lookup runs when the dialog loads.
            Load += (s, e) => Call<AcceptQueryServiceProxy>(p => grid.DataSource = p.FindPrintRecord(AcceptID).ToList());
        }

        public int AcceptID { get; set; }
    }
}
