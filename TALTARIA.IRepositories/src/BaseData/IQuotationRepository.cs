/*
 * Declares a duplicate check on a pair of int IDs, and an untyped repair info list built from
 * brand, family, fault type and fault subtype names.
 */
using System.Collections;
using System.Collections.Generic;
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// IQuotationRepository接口
    /// </summary>
    public interface IQuotationRepository : IRepositoryExtra<Quotation, int>
    {
        bool ExistsRepeat(int bfid, int fcid);
        IList GetRepairInfo(string brandname, string familyname, string faulttype, string faultsubtype);

    }
}
