namespace TALTARIA.IServices.DTO.Business
{
    using TALTARIA.IServices.DTO.BaseData;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// 终端产品保险投诉卡详细信息-查询参数
    /// </summary>
    [Serializable]
    [DataContract]

    public class SalesServiceInsureCardDetailFindRequest : FindRequest
    {

    }
}
