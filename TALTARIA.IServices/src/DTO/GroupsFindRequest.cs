using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;


namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 查询组：查询条件
    /// </summary>
    [Serializable]
    [DataContract]
    public class GroupsFindRequest : FindRequest
    {
    }
}
