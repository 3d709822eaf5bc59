using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;


namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 运费查询
    /// </summary>
    [Serializable]
    [DataContract]
    public class FreightFindRequest : FindRequest
    {
    }
}
