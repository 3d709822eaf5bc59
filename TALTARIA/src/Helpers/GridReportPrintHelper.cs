using System;
using System.IO;
using grproLib;
using TALTARIA.Common.Config;
using TALTARIA.IServices.DTO;
using TALTARIA.Print;

namespace TALTARIA.Helpers
{
    /// <summary>
    /// Prints a document through its Grid++Report template: the helper of src\Print that belongs
    /// to the template fills the template's parameters from the document, and the report is put
    /// out as a file under the temp folder. Templates are Templates\{template}{brand}.grf beside
    /// the program, else Templates\{template}.grf.
    /// </summary>
    public static class GridReportPrintHelper
    {
        public static bool Print(string template, string brand, int id)
        {
            GridppReport report = Load(template, brand);
            object document;
            switch (template)
            {
                case "AdvanceReceipts":
                    var advance = new AdvanceReceiptsPrintHelper { AdvanceReceiptsID = id };
                    advance.FillToReportParameters(report);
                    document = advance.advanceReceiptsInfo;
                    break;
                case "DepositReceipt":
                    var deposit = new DepositReceiptPrintHelper { DepositReceiptID = id };
                    deposit.FillToReportParameters(report);
                    document = deposit.depositReceiptInfo;
                    break;
                case "CheckBillDetail":
                    var check = new CheckBillDetailPrintHelper { CheckBillDetailID = id };
                    check.FillToReportParameters(report);
                    document = check.checkBillDetailPrintInfo;
                    break;
                default: // Accept, Accept_MONO, Accept_Take
                    var accept = new AcceptPrintHelper { acceptID = id };
                    accept.FillToReportParameters(report);
                    document = accept.accceptPrintInfo;
                    break;
            }
            return document != null && report.ExportDirect(GRExportType.gretIMG, OutputFile(template + "_" + id + ".png"), false, false);
        }

        /// <summary>
        /// The customer's signature sheet of an Apple intake order, filled from the given order
        /// data; answers the file it was written to.
        /// </summary>
        public static string PrintXSPASignaturePDF(AcceptPrintInfo acceptPrintInfo)
        {
            GridppReport report = Load("XSPASignature", "");
            new AcceptPrintHelper().FillToReportParameters(report, acceptPrintInfo);
            string file = OutputFile(acceptPrintInfo.SerialNo + "_XSPASignature.pdf");
            report.ExportDirect(GRExportType.gretIMG, file, false, false);
            return file;
        }

        private static GridppReport Load(string template, string brand)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates");
            string file = Path.Combine(folder, template + brand + ".grf");
            GridppReport report = new GridppReport();
            report.LoadFromFile(File.Exists(file) ? file : Path.Combine(folder, template + ".grf"));
            return report;
        }

        private static string OutputFile(string name)
        {
            string folder = ClientConfig.Instance().TempFolder;
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }
    }
}
