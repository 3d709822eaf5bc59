using System;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 押金单查询条件
    /// </summary>
    [Serializable]
    [DataContract]
    public class DepositReceiptFindRequest : FindRequest
    {

    }
}
