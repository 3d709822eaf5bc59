/*
 * Result wrapper for a route query holding a success flag, an error code and message, and msgData.
 * msgData contains route responses, each with a waybill number and its list of route events.
 * Unlike the data-contract types in this project, these classes carry no serialization attributes,
 * so only their property names tie them to the payload.
 */
using System.Collections.Generic;

namespace TALTARIA.IServices.DTO.SFExpressAPI
{
    public class ApiResultData
    {
        ///<summary> 是否成功</summary>
        public bool success { get; set; }
        /// <summary> 错误编号</summary>
        public string errorCode { get; set; }
        /// <summary>错误消息</summary>
        public string errorMsg { get; set; }
        /// <summary>
        /// Route events sit two lists deep, reached as msgData.routeResps[i].routes[j].
        /// </summary>
        public RouteResps msgData { get; set; }
    }
    /// <summary> 物流轨迹</summary>
    public class RouteResp
    {
        /// <summary>运单编号 </summary>
        public string mailNo { get; set; }
        /// <summary>物流轨迹信息 </summary>
        public List<SFRoute> routes { get; set; }
    }

    public class RouteResps
    {
        public List<RouteResp> routeResps { get; set; }
    }

    public class SFRoute
    {
        public string acceptAddress { get; set; }
        public string firstStatusCode { get; set; }
        public string secondaryStatusName { get; set; }
        public string acceptTime { get; set; }
        public string remark { get; set; }
        public string opCode { get; set; }
        public string secondaryStatusCode { get; set; }
        public string firstStatusName { get; set; }
    }
}
