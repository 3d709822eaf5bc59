/*
 * Fetches an AdvanceReceiptsInfo record by AdvanceReceiptsID through a service proxy and copies
 * its public properties into the Grid++ report parameters with matching names. A failed call
 * aborts the proxy and shows the error. A null record stops with a message. So does a template
 * that lacks parameters or a detail-grid recordset.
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
    public class AdvanceReceiptsPrintHelper
    {
        public AdvanceReceiptsInfo advanceReceiptsInfo = null;
        public Boolean BePrintComplete = false;       //标识是否打印完毕
        public int AdvanceReceiptsID;
        internal void FillToReportParameters(IGridppReport gridReport)
        {
            var advanceReceiptsProxy = new AdvanceReceiptsServiceProxy();
            try
            {
                advanceReceiptsProxy.Open();
                // If this call throws, advanceReceiptsInfo is not reassigned and keeps any earlier
                // record.
                advanceReceiptsInfo = advanceReceiptsProxy.GetAdvanceReceiptsInfo(AdvanceReceiptsID);
                advanceReceiptsProxy.Close();
            }
            catch (CommunicationException ex)
            {
                advanceReceiptsProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                advanceReceiptsProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                advanceReceiptsProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            if (advanceReceiptsInfo == null)
            {
                MessageBox.Show("要打印的预收款单是空置，请核查！");
                return;
            }
            // Both the parameter collection and the detail grid's recordset must exist, although
            // only the parameters are filled below.
            if (gridReport.Parameters == null || gridReport.DetailGrid.Recordset == null)
            {
                MessageBox.Show("要打印的预收款单模版无参数数据，请确认模版是否正确！");
                return;
            }
            PropertyInfo[] props = typeof(AdvanceReceiptsInfo).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (IGRParameter gridPar in gridReport.Parameters)
            {

                for (int i = 0, count = props.Length; i < count; i++)
                {
                    PropertyInfo propInfo = props[i];
                    // Names are compared ignoring case, and the break keeps only the first
                    // matching property. Values are copied with no date handling, so early dates
                    // print as they are.
                    if (propInfo.Name.ToLower() == gridPar.Name.ToLower())
                    {

                        gridPar.Value = propInfo.GetValue(advanceReceiptsInfo, null);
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
