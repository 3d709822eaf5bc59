/*
 * Declares the WCF contract for system parameters. It offers create, read, update and delete by
 * ID, lookup by key name, a paged find and a full list. It also has argument-free calls that each
 * return a single string.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using System.Collections.Generic;

namespace TALTARIA.IServices.SystemManage
{
    /// <summary>
    /// 系统参数
    /// </summary>
    [ServiceContract]
    public interface ISystemParameterService
    {
        /// <summary>
        /// 创建系统参数
        /// </summary>
        [OperationContract]
        void CreateSystemParameter(SystemParameterInfo dto);

        /// <summary>
        /// 删除系统参数
        /// </summary>
        [OperationContract]
        void DeleteSystemParameter(int id);

        /// <summary>
        /// 修改系统参数
        /// </summary>
        [OperationContract]
        void UpdateSystemParameter(SystemParameterInfo dto);


        /// <summary>
        /// 获取系统参数
        /// </summary>
        [OperationContract]
        SystemParameterInfo GetSystemParameterInfo(int id);

        /// <summary>
        /// Returns the whole parameter record, whereas GetOne takes the same key name but returns
        /// only a string.
        /// </summary>
        [OperationContract]
        SystemParameterInfo GetSystemParameterInfoByKeyName(string KeyName);

        /// <summary>
        /// 查询系统参数
        /// </summary>
        [OperationContract]
        DataResponse<SystemParameterInfo> FindSystemParameter(SystemParameterFindRequest findRequest);


        /// <summary>
        /// 获取服务器地址
        /// </summary>
        [OperationContract]
        string GetUrl();

        /// <summary>
        /// Returns one string and hands back a second through the out parameter PrintTempKeyName,
        /// which WCF carries in the same reply.
        /// </summary>
        [OperationContract]
        string GetPrintFileDes(string EntityName, string SubFileName, out string PrintTempKeyName);

        [OperationContract]
        string GetPrintTemplateUri();

        [OperationContract]
        string GetManifestUri();
        [OperationContract]
        string GetVersion();
        [OperationContract]
        IList<SystemParameterInfo> GetList();
        

        [OperationContract]
        string GetOne(string KeyName);

        /// <summary>
        /// Takes no input and returns a string; what it refreshes is left to the implementation.
        /// </summary>
        [OperationContract]
        string Refresh();
    }
}
