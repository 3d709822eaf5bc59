/*
 * Fetches a CheckBillDetailPrintInfo record by CheckBillDetailID through a service proxy and
 * copies its properties into the Grid++ report parameters whose names match, ignoring case. A
 * failed call aborts the proxy and shows the message. A null record shows a message and fills
 * nothing.
 */
using System;
using System.ServiceModel;
using BSE.Windows.Forms;
using grproLib;
using System.Windows.Forms;
using TALTARIA.IServices.DTO;
using System.Reflection;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.IServices.DTO.Business;

namespace TALTARIA.Print
{
    public class CheckBillDetailPrintHelper
    {
        public CheckBillDetailPrintInfo checkBillDetailPrintInfo = null;
        public Boolean BePrintComplete = false;       //标识是否打印完毕
        public int CheckBillDetailID;
        internal void FillToReportParameters(IGridppReport gridReport)
        {
            var checkBillDetailPrintProxy = new CheckBillDetailServiceProxy();
            try
            {
                checkBillDetailPrintProxy.Open();
                checkBillDetailPrintInfo = checkBillDetailPrintProxy.GetCheckBillDetailPrintInfo(CheckBillDetailID);
                checkBillDetailPrintProxy.Close();
            }
            catch (CommunicationException ex)
            {
                checkBillDetailPrintProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                checkBillDetailPrintProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                checkBillDetailPrintProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            if (checkBillDetailPrintInfo == null)
            {
                MessageBox.Show("要打印的检测明细单是空置，请核查！");
                return;
            }

            // Properties are read from the record's runtime type. GetProperties() without flags
            // returns public static as well as public instance properties, and a derived type adds
            // its own.
            PropertyInfo[] props = checkBillDetailPrintInfo.GetType().GetProperties();
            foreach (IGRParameter gridPar in gridReport.Parameters)
            {

                for (int i = 0, count = props.Length; i < count; i++)
                {
                    PropertyInfo propInfo = props[i];
                    // The first property with a matching name wins. The value is copied as
                    // returned, with no blanking of early dates.
                    if (propInfo.Name.ToLower() == gridPar.Name.ToLower())
                    {
                        gridPar.Value = propInfo.GetValue(checkBillDetailPrintInfo, null);
                        break;
                    }
                }
            }
        }


        private void printEnd()
        {
            // Sets the completion flag for this helper.
            this.BePrintComplete = true;
        }


    }
}
