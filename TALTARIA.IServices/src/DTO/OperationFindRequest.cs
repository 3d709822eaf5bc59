using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;


namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 授权操作：查询条件
    /// </summary>
    [Serializable]
    [DataContract]
    public class OperationFindRequest : FindRequest
    {
    }
}
