/*
 * Search criteria for WeiPin orders, added on top of FindRequest. The criteria are the login node
 * name, order number, delivery warehouse, vendor name, waybill number, a list of statuses and an
 * order type. The filter members share names and casing with WeiPinOrderInfo, except that
 * order_status is a list here but a single string there.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [System.Serializable]
    public class WeiPinOrderFindRequest : FindRequest
    {

        /// <summary>
        /// 登录机构名称
        /// </summary>
        [DataMember]
        public string LoginNodeNames
        {
            get;
            set;
        }

        /// <summary>
        /// 订单号
        /// </summary>
        [DataMember]
        public string order_sn
        {
            get;
            set;
        }

        /// <summary>
        /// 发货仓库
        /// </summary>
        [DataMember]
        public string delivery_warehouse
        {
            get;
            set;
        }

        /// <summary>
        /// 合作方名称
        /// </summary>
        [DataMember]
        public string vendor_name
        {
            get;
            set;
        }

        /// <summary>
        /// 运单号
        /// </summary>
        [DataMember]
        public string transport_no
        {
            get;
            set;
        }

        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public IList<string> order_status
        {
            // Null until assigned, which is distinct from an empty list of statuses.
            get;
            set;
        }

        /// <summary>
        /// 订单类型
        /// </summary>
        [DataMember]
        public int order_type
        {
            // A plain int, so a request that never sets it sends 0.
            get;
            set;
        }
    }
}
