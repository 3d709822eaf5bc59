using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 缴销查询传输类
    /// </summary>
    [Serializable]
    [DataContract]
    public class AcceptCancellFindRequest : FindRequest
    {
       
    }
}
