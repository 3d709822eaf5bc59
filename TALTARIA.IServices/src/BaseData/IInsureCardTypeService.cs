/*
 * WCF contract for insure card type records. The batch operation is named ImportInsureCardTypes
 * rather than following the Create...List pattern, and like the single create, delete and update
 * it returns nothing. GetInsureCardTypeInfo and FindInsureCardType are the two reads, by id and by
 * find request.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;



using System.ServiceModel.Web;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IInsureCardTypeService
    {
        //保险卡类型增
        [OperationContract]
        void CreateInsureCardType(InsureCardTypeInfo dto);

        //保险卡类型批量导入
        [OperationContract]
        void ImportInsureCardTypes(IList<InsureCardTypeInfo> InsureCardTypeInfos);

        //保险卡类型删
        [OperationContract]
        void DeleteInsureCardType(int id);

        //保险卡类型改
        [OperationContract]
        void UpdateInsureCardType(InsureCardTypeInfo dto);

        //保险卡类型查，根据ID查一条
        [OperationContract]
        InsureCardTypeInfo GetInsureCardTypeInfo(int id);

        //保险卡类型查，根据条件查询多条
        [OperationContract]
        DataResponse<InsureCardTypeInfo> FindInsureCardType(InsureCardTypeFindRequest findRequest);

    }
}
