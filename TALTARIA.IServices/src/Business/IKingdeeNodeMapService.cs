/*
 * Defines the WCF contract for KingdeeNodeMapInfo records. It can create one record or a list,
 * delete by ID, update, load a single DTO by ID, and search with a KingdeeNodeMapFindRequest.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;
using TALTARIA.IServices.DTO.Business;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IKingdeeNodeMapService
    {

        [OperationContract]
        void CreateKingdeeNodeMap(KingdeeNodeMapInfo dto);

        /// <summary>
        /// The list is sent as one message, so its size counts against the binding's limits.
        /// </summary>
        [OperationContract]
        void CreateKingdeeNodeMapList(IList<KingdeeNodeMapInfo> KingdeeNodeMapInfos);


        [OperationContract]
        void DeleteKingdeeNodeMap(int id);

        [OperationContract]
        void UpdateKingdeeNodeMap(KingdeeNodeMapInfo dto);

        [OperationContract]
        KingdeeNodeMapInfo GetKingdeeNodeMapInfo(int id);

        [OperationContract]
        DataResponse<KingdeeNodeMapInfo> FindKingdeeNodeMap(KingdeeNodeMapFindRequest findRequest);
    }
}
