using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;


namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 服务类型：查询条件
    /// </summary>
    [Serializable]
    [DataContract]
    public class ServiceTypeFindRequest : FindRequest
    {
    }
}
