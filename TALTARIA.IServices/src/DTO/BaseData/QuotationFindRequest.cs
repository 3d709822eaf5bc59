using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.BaseData
{
    ///<summary>
    ///查询请求
    ///</summary>
    [DataContract]
    [Serializable]
    public class QuotationFindRequest : FindRequest
    {
    }
}
