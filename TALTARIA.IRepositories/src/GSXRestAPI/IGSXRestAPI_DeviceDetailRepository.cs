/*
 * Repository for GSXRestAPI_DeviceDetail rows keyed by int, with single-row lookups by serial
 * number or by IMEI.
 */
using Infrastructure.Domain;
using TALTARIA.Models.GSXRestAPI;

namespace TALTARIA.IRepositories.GSXRestAPI
{
    /// <summary>
    /// Each lookup returns one entity rather than a list, so a serial number or an IMEI resolves to
    /// at most one device detail here.
    /// </summary>
    public interface IGSXRestAPI_DeviceDetailRepository : IRepositoryExtra<GSXRestAPI_DeviceDetail, int>
    {
        /// <summary>
        /// RestAPI设备详细表
        /// </summary>
        /// <param name="SerialNo">序列号</param>
        GSXRestAPI_DeviceDetail GetGSXRestAPI_DeviceDetailBySerialNo(string SerialNo);

        /// <summary>
        /// 根据IMEI查询RestAPI设备详细表
        /// </summary>
        /// <param name="IMEI">IMEI</param>
        GSXRestAPI_DeviceDetail GetRestAPI_DeviceDetailByIMEI(string IMEI);
       
    }
}
