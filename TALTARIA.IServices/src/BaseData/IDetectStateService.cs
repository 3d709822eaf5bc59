/*
 * WCF contract for detect state records: add, batch import, delete by id, update, a by-id read and
 * a filtered search. The by-id read returns DetectStatePackInfo while the writes take
 * DetectStateInfo, so a fetched pack is not itself the type UpdateDetectState accepts.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IDetectStateService
    {
        //检测状态增
        [OperationContract]
        void CreateDetectState(DetectStateInfo dto);

        //检测状态批量导入
        [OperationContract]
        void CreateDetectStateList(IList<DetectStateInfo> detectStateInfos);

        //检测状态删
        [OperationContract]
        void DeleteDetectState(int id);

        //检测状态改
        [OperationContract]
        void UpdateDetectState(DetectStateInfo dto);

        //检测状态查，根据ID查一条
        [OperationContract]
        DetectStatePackInfo GetDetectStatePackInfo(int id);

        //检测状态查，根据条件查询多条
        [OperationContract]
        DataResponse<DetectStateInfo> FindDetectState(DetectStateFindRequest findRequest);

    }
}
