/*
 * WCF contract for check item detail records: filtered search, string-returning create, delete and
 * edit, and two list reads for a check item id, one of which also takes a channel string. Both
 * list reads are typed as IEnumerable.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;
namespace TALTARIA.IServices.BaseData
{
	[ServiceContract]
    public interface ICheckItemDetailService
    {
        [OperationContract]
        DataResponse<CheckItemDetailInfo> FindCheckItemDetail(CheckItemDetailFindRequest findRequest);

        [OperationContract]
        string Create(CheckItemDetailInfo dto);

        [OperationContract]
        string Delete(int id);

        [OperationContract]
        string Edit(CheckItemDetailInfo dto);

        [OperationContract]
        IEnumerable<CheckItemDetailInfo> FindByCheckItemID(int itemId);

        [OperationContract]
        IEnumerable<CheckItemDetailInfo> GetCheckItemDetail(int itemId, string channel);
    }
}
