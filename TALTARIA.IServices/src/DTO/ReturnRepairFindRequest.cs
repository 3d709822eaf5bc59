using System;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 返厂单：查询条件
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReturnRepairFindRequest : FindRequest
    {

    }
}
