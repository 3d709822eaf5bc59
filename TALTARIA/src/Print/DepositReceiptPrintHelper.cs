/*
 * Fetches a DepositReceiptInfo record by DepositReceiptID through a service proxy and copies its
 * public properties into the Grid++ report parameters with the same names, ignoring case.
 * Communication, timeout and other failures abort the proxy and show the message. A null record
 * stops with a message, and so does a template missing parameters or a detail-grid recordset.
 */
using System;
using System.ServiceModel;
using BSE.Windows.Forms;
using grproLib;
using System.Windows.Forms;
using TALTARIA.IServices.DTO;
using System.Reflection;
using TALTARIA.ServiceProxy.Business;

namespace TALTARIA.Print
{
    public class DepositReceiptPrintHelper
    {
        public DepositReceiptInfo depositReceiptInfo = null;
        public Boolean BePrintComplete = false;       //标识是否打印完毕
        public int DepositReceiptID;
        internal void FillToReportParameters(IGridppReport gridReport)
        {
            var depositReceiptProxy = new DepositReceiptServiceProxy();
            try
            {
                depositReceiptProxy.Open();
                // If this call throws, depositReceiptInfo keeps its earlier value.
                depositReceiptInfo = depositReceiptProxy.GetDepositReceiptInfo(DepositReceiptID);
                depositReceiptProxy.Close();
            }
            catch (CommunicationException ex)
            {
                depositReceiptProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                depositReceiptProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                depositReceiptProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            if (depositReceiptInfo == null)
            {
                MessageBox.Show("要打印的押金单是空置，请核查！");
                return;
            }
            // The detail grid's recordset must exist, even though only the parameters are filled
            // here.
            if (gridReport.Parameters == null || gridReport.DetailGrid.Recordset == null)
            {
                MessageBox.Show("要打印的押金单模版无参数数据，请确认模版是否正确！");
                return;
            }
            PropertyInfo[] props = typeof(DepositReceiptInfo).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (IGRParameter gridPar in gridReport.Parameters)
            {

                for (int i = 0, count = props.Length; i < count; i++)
                {
                    PropertyInfo propInfo = props[i];
                    // Stops at the first property with a matching name and copies its value
                    // unchanged; dates are not blanked as in the acceptance helper.
                    if (propInfo.Name.ToLower() == gridPar.Name.ToLower())
                    {

                        gridPar.Value = propInfo.GetValue(depositReceiptInfo, null);
                        break;
                    }
                }
            }
        }


        private void printEnd()
        {
            this.BePrintComplete = true;
        }


    }
}
