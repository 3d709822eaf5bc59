/*
 * WCF contract for check item records: filtered search, string-returning create and edit, a read
 * by item name, a read by id, and GetAll with no filter. GetAll takes no paging arguments, so its
 * whole result travels in one reply.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;
namespace TALTARIA.IServices.BaseData
{
	[ServiceContract]
    public interface ICheckItemService
    {
        [OperationContract]
        DataResponse<CheckItemInfo> FindCheckItemCheckItem(CheckItemFindRequest findRequest);

        [OperationContract]
        string Create(CheckItemInfo dto);

        [OperationContract]
        string Edit(CheckItemInfo dto);

        [OperationContract]
        TALTARIA.IServices.DTO.BaseData.CheckItemInfo GetOne(string ItemName);

        [OperationContract]
        TALTARIA.IServices.DTO.BaseData.CheckItemInfo GetOneID(int id);

        [OperationContract]
        IEnumerable<TALTARIA.IServices.DTO.BaseData.CheckItemInfo> GetAll();
    }
}
