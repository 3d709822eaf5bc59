/*
 * WCF contract for check device detail records. Create, delete and edit return a string instead of
 * void. A further read returns a concrete List of detail records for one check device id, next to
 * the filtered search.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;
namespace TALTARIA.IServices.BaseData
{
	[ServiceContract]
    public interface ICheckDeviceDetailService
    {
        [OperationContract]
        DataResponse<CheckDeviceDetailInfo> FindCheckDeviceDetail(CheckDeviceDetailFindRequest findRequest);

        [OperationContract]
        string Create(CheckDeviceDetailInfo dto);

        [OperationContract]
        string Delete(int id);

        [OperationContract]
        string Edit(CheckDeviceDetailInfo dto);
        //[核对项目分类ID查找项目]
        [OperationContract]
        List<TALTARIA.IServices.DTO.BaseData.CheckDeviceDetailInfo> CheckDeviceDetailByCheckDeviceID(int CheckDeviceID);
    }
}
