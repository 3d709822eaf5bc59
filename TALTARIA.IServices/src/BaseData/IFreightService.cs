/*
 * WCF contract for freight records: add, batch import, delete by id, update, a by-id read
 * returning FreightPackInfo, and a filtered search returning FreightInfo items in a DataResponse.
 * Void operations still wait for the server's reply.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;


namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IFreightService
    {
        //运费增
        [OperationContract]
        void CreateFreight(FreightInfo dto);

        //运费批量导入
        [OperationContract]
        void CreateFreightList(IList<FreightInfo> freightInfos);

        //运费删
        [OperationContract]
        void DeleteFreight(int id);

        //运费改
        [OperationContract]
        void UpdateFreight(FreightInfo dto);

        //运费查，根据ID查一条
        [OperationContract]
        FreightPackInfo GetFreightPackInfo(int id);

        //运费查，根据条件查询多条
        [OperationContract]
        DataResponse<FreightInfo> FindFreight(FreightFindRequest findRequest);
    }
}
