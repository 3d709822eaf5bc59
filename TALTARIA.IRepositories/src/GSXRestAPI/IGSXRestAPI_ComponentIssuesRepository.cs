/*
 * Repository for GSXRestAPI_ComponentIssues rows keyed by int, which can be read or deleted in
 * bulk by either EEECode or DeviceType. Each key has a matching getter and delete, so the rows
 * selected by one key can be read and removed through the same key.
 */
using Infrastructure.Domain;
using TALTARIA.Models.GSXRestAPI;
using System.Collections.Generic;

namespace TALTARIA.IRepositories.GSXRestAPI
{
    /// <summary>
    /// Both lookups return lists, so several issue rows can share one EEECode or one DeviceType.
    /// </summary>
    public interface IGSXRestAPI_ComponentIssuesRepository : IRepositoryExtra<GSXRestAPI_ComponentIssues, int>
    {
        /// <summary>
        /// 根据EEECode
        /// </summary>
        IList<GSXRestAPI_ComponentIssues> GetGSXRestAPI_ComponentIssuesByEEECode(string EEECode);

        /// <summary>
        /// 根据DeviceType
        /// </summary>
        IList<GSXRestAPI_ComponentIssues> GetGSXRestAPI_ComponentIssuesByDeviceType(string DeviceType);

        /// <summary>
        /// 根据EEECode
        /// </summary>
        void DeleteGSXRestAPI_ComponentIssuesByEEECode(string EEECode);
        /// <summary>
        /// 根据DeviceType
        /// </summary>
        void DeleteGSXRestAPI_ComponentIssuesByDeviceType(string DeviceType);

    }
}
