/*
 * Lists an order's device holders and handover times, fetched by AcceptID on Load.
 */
using System;
using System.Linq;
using TALTARIA.ServiceProxy.Business;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Who held an order's device, and since when.
    /// </summary>
    public class AcceptHandoverRecord : SimpleDialog
    {
        public AcceptHandoverRecord() : base("交接记录", 420)
        {
            var grid = Grid(240, "Holder:持有人", "HandoverTime:交接时间");
            Buttons("关闭", System.Windows.Forms.DialogResult.Cancel);
            // AcceptID must be set before the dialog is shown, since the lookup runs on Load.
            Load += (s, e) => Call<AcceptQueryServiceProxy>(p => grid.DataSource = p.GetHandover(AcceptID).ToList());
        }

        public int AcceptID { get; set; }
    }
}
