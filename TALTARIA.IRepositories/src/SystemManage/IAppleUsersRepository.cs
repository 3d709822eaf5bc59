/*
 * Contract for AppleUsers rows, with lookups by employee ID, user ID, names and display name, a
 * node-scoped engineer list, and an untyped list from GetNodeAppleUsersId. BeMoreAppleUsers
 * returns a bool for a user ID. UpdateFirstToken writes a token against an Apple user ID and
 * returns nothing.
 */
using System.Collections.Generic;
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.SystemManage;

namespace TALTARIA.IRepositories.SystemManage
{
    public interface IAppleUsersRepository : IRepositoryExtra<AppleUsers, int>
    {
        AppleUsers GetAppleUsers(int EmployeeID);
        AppleUsers GetAppleUsersByUserID(string UserID);
        bool BeMoreAppleUsers(string UserID);
        AppleUsers FindByNames(string names);

        /// <summary>
        /// 通过显示名称获取
        /// </summary>
        AppleUsers FindByDisplayName(string displayName);

        /// <summary>
        /// 通过节点获取苹果工程师
        /// </summary>
        IList<AppleUsers> GetAppleEngineerList(int NodeID);
        System.Collections.IList GetNodeAppleUsersId();

        /// <summary>
        /// 更新appleId推送Token
        /// </summary>
        void UpdateFirstToken(string AppleUserID, string Token);
    }
}
