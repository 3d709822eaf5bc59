/*
 * Callback contract named by IBigDataReportService, through which the service hands a FileDownData
 * to the client and gets a bool back.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Reports
{
    /// <summary>
    /// 服务接口类活动监听--报表
    /// </summary>
    public interface IReportCallBack
    {
        [OperationContract]
        bool DownFile(FileDownData fileDownData);
    }
}
