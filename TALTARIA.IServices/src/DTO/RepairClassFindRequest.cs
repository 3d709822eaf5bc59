using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 故障类型　输入参数
    /// </summary>
    [Serializable]
    [DataContract]
    public class RepairClassFindRequest : FindRequest
    {
    }
}
