/*
 * Declares the WCF contract for node groups. Create, update and read use the whole GroupsPackInfo,
 * and delete takes an ID. Lookups go by ID, by name with province and city, or by name alone. It
 * also stores and returns query templates keyed by a bill-name string, so UploadQueryTemp and
 * DownloadQueryTemp must use the same name to meet.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using Infrastructure.Querying;
using System.Collections.Generic;

namespace TALTARIA.IServices.SystemManage
{
    /// <summary>
    /// 节点组织
    /// </summary>
    [ServiceContract]
    public interface IGroupsService
    {
        /// <summary>
        /// 创建节点组织
        /// </summary>
        [OperationContract]
        void CreateGroups(GroupsPackInfo dto);

        /// <summary>
        /// 删除节点组织
        /// </summary>
        [OperationContract]
        void DeleteGroups(int id);

        /// <summary>
        /// 修改节点组织
        /// </summary>
        [OperationContract]
        void UpdateGroups(GroupsPackInfo dto);


        /// <summary>
        /// 上传查询模板
        /// </summary>
        [OperationContract]
        void UploadQueryTemp(string BillName, SearchTempItem searchTempItem);

        /// <summary>
        /// 下载查询模板
        /// </summary>
        [OperationContract]
        IList<SearchTempItem> DownloadQueryTemp(string BillName);



        /// <summary>
        /// 获取节点组织
        /// </summary>
        [OperationContract]
        GroupsPackInfo GetGroupsPackInfo(int id);

        /// <summary>
        /// 查询节点组织
        /// </summary>
        [OperationContract]
        DataResponse<GroupsInfo> FindGroups(GroupsFindRequest findRequest);

        /// <summary>
        /// 根据名称获取节点信息
        /// </summary>
        [OperationContract]
        GroupsPackInfo GetGroupsByName(string name, string province, string city);

        /// <summary>
        /// Matches on the name alone, without the province and city that GetGroupsByName also
        /// takes.
        /// </summary>
        [OperationContract]
        GroupsPackInfo GetNodesByName(string name);
    }



  

}
