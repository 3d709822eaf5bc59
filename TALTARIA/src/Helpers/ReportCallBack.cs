using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.Reports;

namespace TALTARIA.Helpers
{
    /// <summary>
    /// Handles one chunk of a file that the big-data report service pushes.
    /// </summary>
    public delegate void DownFile(FileDownData fileDownData);

    /// <summary>
    /// The client side of IBigDataReportService: each chunk the service pushes is handed to the
    /// DownFile the report form gives, off the UI thread (the form marshals to it itself).
    /// </summary>
    [CallbackBehavior(UseSynchronizationContext = false)]
    public class ReportCallBack : IReportCallBack
    {
        private readonly DownFile _DownFile;

        public ReportCallBack(DownFile downFile)
        {
            _DownFile = downFile;
        }

        public bool DownFile(FileDownData fileDownData)
        {
            _DownFile(fileDownData);
            return true;
        }
    }
}
