using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.SystemManage
{
    /// <summary>
    /// 模块
    /// </summary>
    [ServiceContract]
    public interface IModuleService
    {
        /// <summary>
        /// 创建模块
        /// </summary>
        [OperationContract]
        void CreateModule(ModulePackInfo dto);

        /// <summary>
        /// 删除模块
        /// </summary>
        [OperationContract]
        void DeleteModule(int id);

        /// <summary>
        /// 修改模块
        /// </summary>
        [OperationContract]
        void UpdateModule(ModulePackInfo dto);


        /// <summary>
        /// 获取模块
        /// </summary>
        [OperationContract]
        ModulePackInfo GetModulePackInfo(int id);

        /// <summary>
        /// 查询模块
        /// </summary>
        [OperationContract]
        DataResponse<ModuleInfo> FindModule(ModuleFindRequest findRequest);
    }
}
