using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 产品型号　输入参数
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProductFamilyFindRequest : FindRequest
    {
    }
}
