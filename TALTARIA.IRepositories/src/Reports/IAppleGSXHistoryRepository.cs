/*
 * Repository for AppleGSXHistory rows keyed by int. It lists the history for a node and serial
 * number, and it returns two int counts, each scoped to one node and one employee name.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Reports;
using System.Collections.Generic;

namespace TALTARIA.IRepositories.Reports
{
    public interface IAppleGSXHistoryRepository : IRepositoryExtra<AppleGSXHistory, int>
    {
        IEnumerable<AppleGSXHistory> GetAppleGSXHistorysByNodeIdSerialNo(int nodeId, string MSN);

        int GetQueryNumber(int nodeID, string EmployeeName);

        int GetAST2Number(int nodeID, string EmployeeName);
    }
}
