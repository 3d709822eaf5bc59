using System;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// The earlier orders with the same IMEI, phone, e-mail or invoice number (_ViewMode) as
    /// _SearchText.
    /// </summary>
    public class AcceptHistory : SimpleDialog
    {
        public AcceptHistory() : base("受理历史", 720)
        {
            var grid = Grid(300, "SerialNo:受理单号", "AcceptTime:受理时间", "CurrentStateProgress:进度", "Customer:客户", "CustomerMobile:手机",
                "IMEI:IMEI", "MSN:MSN", "InvoiceNo:发票号", "NodeNames:受理网点");
            Buttons("关闭", DialogResult.Cancel);
            Load += (s, e) =>
            {
                AcceptFindRequest request = new AcceptFindRequest { Mode = FindMode.FindAll };
                switch (_ViewMode)
                {
                    case "IMEI": request.IMEI = _SearchText; break;
                    case "Phone": request.CustomerMobile = _SearchText; break;
                    case "Email": request.CustomerEmail = _SearchText; break;
                    case "InvoiceNo": request.InvoiceNo = _SearchText; break;
                }
                Text = "受理历史：" + _SearchText;
                Call<AcceptQueryServiceProxy>(p => grid.DataSource = p.FindAcceptHistory(request).DataSource.ToList());
            };
        }

        /// <summary>
        /// Opened from an order as a dialog (the screen is otherwise a list of its own).
        /// </summary>
        public bool IsDialogMode { get; set; }
        public string _ViewMode { get; set; }
        public string _SearchText { get; set; }
    }
}
