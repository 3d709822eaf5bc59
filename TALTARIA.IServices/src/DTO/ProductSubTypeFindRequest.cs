using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 产品子类型　输入参数
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProductSubTypeFindRequest : FindRequest
    {
    }
}
