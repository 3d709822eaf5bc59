/*
 * WCF contract for check device records: filtered search, create and edit returning strings, and
 * two single-record reads, one keyed by device type plus brand name and one by integer id.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;
namespace TALTARIA.IServices.BaseData
{
	[ServiceContract]
    public interface ICheckDeviceService
    {
        [OperationContract]
        DataResponse<CheckDeviceInfo> FindCheckDevice(CheckDeviceFindRequest findRequest);

        [OperationContract]
        string Create(CheckDeviceInfo dto);

        [OperationContract]
        string Edit(CheckDeviceInfo dto);

        [OperationContract]
        TALTARIA.IServices.DTO.BaseData.CheckDeviceInfo GetOne(string DeviceType,string BrandName);

        [OperationContract]
        TALTARIA.IServices.DTO.BaseData.CheckDeviceInfo GetOneID(int id);
    }
}
