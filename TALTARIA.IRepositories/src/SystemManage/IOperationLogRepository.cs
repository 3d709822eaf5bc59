/*
 * Contract for OperationLog rows, adding GetGroup, which takes no arguments and returns an untyped
 * IList.
 */
using System.Collections.Generic;
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.SystemManage;

namespace TALTARIA.IRepositories.SystemManage
{
    public interface IOperationLogRepository : IRepositoryExtra<OperationLog, int>
    {
        System.Collections.IList GetGroup();
    }
}
