using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 节点品牌查询条件
    /// </summary>
    [Serializable]
    [DataContract]
    public class NodeBrandFindRequest : FindRequest
    {
    }
}
