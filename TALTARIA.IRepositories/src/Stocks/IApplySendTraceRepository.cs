/*
 * Repository for ApplySendTrace rows keyed by int, listing the traces for one out-stock serial
 * number.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Stocks;
using System.Collections.Generic;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IApplySendTraceRepository:IRepositoryExtra<ApplySendTrace, int>
    {
        IList<ApplySendTrace> GetSendTraceByOutSerialNo(string outSerialNo);
    }
}
