/*
 * Declares FaultClass lookups: an existence test on type, subtype and method, the fault types as
 * strings, and the subtypes of one type as an untyped list.
 */
using System.Collections;
using System.Collections.Generic;

using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// FaultClassRepository接口
    /// </summary>
    public interface IFaultClassRepository : IRepositoryExtra<FaultClass, int>
    {
        bool ExistsFaultClass(string type, string subtype, string method);
        IList<string> GetFaultType();
        IList GetFaultSubType(string type);
    }
}
