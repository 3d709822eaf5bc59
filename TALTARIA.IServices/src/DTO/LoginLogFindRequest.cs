using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 登录日志　输入参数
    /// </summary>
    [Serializable]
    [DataContract]
    public class LoginLogFindRequest : FindRequest
    {
    }
}
