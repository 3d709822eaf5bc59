/*
 * Fills a Grid++ report's parameters from an AcceptPrintInfo record and can export a filled report
 * template as an image file. The one-argument FillToReportParameters fetches the record by
 * acceptID through a service proxy and keeps it in accceptPrintInfo. The two-argument overload
 * takes a record the caller has already built. Both copy each public property whose name matches a
 * report parameter, ignoring case. PrintSignatureJpeg builds a minimal record, runs it through the
 * second overload and writes the image under a folder derived from the serial number and node
 * code.
 */
using System;
using System.ServiceModel;
using BSE.Windows.Forms;
using grproLib;
using System.Windows.Forms;
using TALTARIA.IServices.DTO;
using System.Reflection;
using TALTARIA.ServiceProxy.Business;
using System.IO;
using System.Runtime.InteropServices;

namespace TALTARIA.Print
{
    public class AcceptPrintHelper
    {
        /// <summary>
        /// Only the one-argument FillToReportParameters assigns this; if the service call throws,
        /// the assignment never happens and any earlier record stays.
        /// </summary>
        public AcceptPrintInfo accceptPrintInfo = null;
        public Boolean BePrintComplete = false;       //标识是否打印完毕
        public int acceptID;
        internal void FillToReportParameters(IGridppReport gridReport)
        {
            var acceptProxy = new AcceptQueryServiceProxy();
            try
            {
                // Close is inside the try, so a failure in Open, the fetch or Close itself reaches
                // a handler that aborts the channel, shows the message and leaves the report
                // untouched.
                acceptProxy.Open();
                accceptPrintInfo = acceptProxy.GetAcceptPrintInfo(acceptID);
                acceptProxy.Close();
            }
            catch (CommunicationException ex)
            {
                acceptProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                acceptProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                acceptProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            if (accceptPrintInfo == null)
            {
                MessageBox.Show("要打印的受理单是空置，请核查！");
                return;
            }
            if (gridReport.Parameters == null)
            {
                MessageBox.Show("要打印的受理单模版无参数数据，请确认模版是否正确！");
                return;
            }
            // A parameter with no property of the same lower-cased name is left unchanged.
            PropertyInfo[] props = typeof(AcceptPrintInfo).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (IGRParameter gridPar in gridReport.Parameters)
            {

                for (int i = 0, count = props.Length; i < count; i++)
                {
                    PropertyInfo propInfo = props[i];
                    if (propInfo.Name.ToLower() == gridPar.Name.ToLower())
                    {
                        // Dates before 2001-01-01 print blank: a DateTime at its default
                        // 0001-01-01 sets the parameter to "", and the break ends the property
                        // scan for that parameter. Other matches do not break, so the scan runs on
                        // through the remaining properties.
                        if (propInfo.PropertyType.Name == "DateTime")
                        {
                            DateTime dt = (DateTime)propInfo.GetValue(accceptPrintInfo, null);
                            if (dt < DateTime.Parse("2001-01-01"))
                            {
                                gridPar.Value = "";
                                break;
                            }
                        }
                        gridPar.Value = propInfo.GetValue(accceptPrintInfo, null);
                    }
                }
            }
        }

        /// <summary>
        /// 打印的时候，检验的数据
        /// </summary>
        internal void FillToReportParameters(IGridppReport gridReport, AcceptPrintInfo acceptPrintInfo)
        {
            // Uses the same matching and date rule as the one-argument overload, but makes no
            // service call; a null record or a template without parameters only shows a message.
            if (acceptPrintInfo == null)
            {
                MessageBox.Show("要打印的受理单是空置，请核查！");
                return;
            }
            if (gridReport.Parameters == null)
            {
                MessageBox.Show("要打印的受理单模版无参数数据，请确认模版是否正确！");
                return;
            }
            PropertyInfo[] props = typeof(AcceptPrintInfo).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (IGRParameter gridPar in gridReport.Parameters)
            {

                for (int i = 0, count = props.Length; i < count; i++)
                {
                    PropertyInfo propInfo = props[i];
                    if (propInfo.Name.ToLower() == gridPar.Name.ToLower())
                    {
                        if (propInfo.PropertyType.Name == "DateTime")
                        {
                            DateTime dt = (DateTime)propInfo.GetValue(acceptPrintInfo, null);
                            if (dt < DateTime.Parse("2001-01-01"))
                            {
                                gridPar.Value = "";
                                break;
                            }
                        }
                        gridPar.Value = propInfo.GetValue(acceptPrintInfo, null);
                    }
                }
            }
        }

        public Boolean PrintSignatureJpeg(string TrackingNumber, string SerialNo, string NodeCode)
        {
            string folder = @"D:\工作临时\" + "Accept_TrackingNumber.grf";
            // Takes four characters starting 13 from the end; for a 17-character serial number
            // these are indexes 4 to 7. A serial number shorter than 13 characters throws here,
            // before the try, so that exception is not wrapped in a FaultException.
            string SerialNo1 = SerialNo.Substring(SerialNo.Length - 13, 4);
            string FolderkC1 = @"D:\工作临时\" + SerialNo1 + @"\" + NodeCode + @"\";
                if (!Directory.Exists(FolderkC1))
                {
                    Directory.CreateDirectory(FolderkC1);
                }

            string filePath = FolderkC1 + @"\" + SerialNo + "_AcceptSignature.jpeg";
            GridppReport gridReport = new GridppReport();
            try
            {
                gridReport.LoadFromFile(folder);
                // Only three identifying fields are set, so any DateTime property left at its
                // default prints blank under the date rule.
                AcceptPrintInfo accept = new AcceptPrintInfo();
                accept.SerialNo = SerialNo;
                accept.NodeCode = NodeCode;
                accept.TrackingNumber = TrackingNumber;
                FillToReportParameters(gridReport, accept);
                Boolean res = false;
                // Returns true only when ExportDirect reports success.
                if (gridReport.ExportDirect(GRExportType.gretIMG, filePath, false, false))
                {
                    res = true;
                }

                return res;
            }
            catch (System.Exception ex)
            {
                // Any failure while loading, filling or exporting is rethrown as a FaultException
                // carrying the original message.
                throw new System.ServiceModel.FaultException(string.Format("后台生成PDF打印文件时出现错误：{0}！", ex.Message));
            }
        }

        private void printEnd()
        {
            this.BePrintComplete = true;
        }


    }
}
