using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.SystemManage
{
    /// <summary>
    /// 操作
    /// </summary>
    [ServiceContract]
    public interface IOperationService
    {
        /// <summary>
        /// 创建操作
        /// </summary>
        [OperationContract]
        void CreateOperation(OperationInfo dto);

        /// <summary>
        /// 删除操作
        /// </summary>
        [OperationContract]
        void DeleteOperation(int id);

        /// <summary>
        /// 修改操作
        /// </summary>
        [OperationContract]
        void UpdateOperation(OperationInfo dto);


        /// <summary>
        /// 获取操作
        /// </summary>
        [OperationContract]
        OperationInfo GetOperationInfo(int id);

        /// <summary>
        /// 查询操作
        /// </summary>
        [OperationContract]
        DataResponse<OperationInfo> FindOperation(OperationFindRequest findRequest);
    }
}
