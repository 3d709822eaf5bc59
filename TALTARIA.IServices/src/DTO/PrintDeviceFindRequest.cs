using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 注册成功的打印设备
    /// </summary>
    [Serializable]
    [DataContract]
    public class PrintDeviceFindRequest:FindRequest
    {
    }
}
