/*
 * Holds one order record owned by a node. It covers the order number, warehouse, buyer contact and
 * address, payment and cash-on-delivery fields, transport and carrier details, status, several
 * times and several flags. Most members use snake_case names, which become the data member names
 * unchanged. The order's goods lines travel beside it in WeiPinOrderPackInfo.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [System.Serializable]
    public class WeiPinOrderInfo
    {

        [DataMember]
        public int ID
        {
            get;
            set;
        }

        [DataMember]
        public int NodeID
        {
            get;
            set;
        }

        [DataMember]
        public string NodeNames
        {
            get;
            set;
        }

        [DataMember]
        public string order_sn
        {
            get;
            set;
        }

        [DataMember]
        public string delivery_warehouse
        {
            get;
            set;
        }

        /// <summary>
        /// add_time, last_update_time, package_received_time and delivery_kpi_start_time are
        /// non-nullable DateTime, so a missing value shows as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime add_time
        {
            get;
            set;
        }

        [DataMember]
        public string buyer
        {
            get;
            set;
        }

        [DataMember]
        public string buyer_address
        {
            get;
            set;
        }

        [DataMember]
        public string buyer_mobile
        {
            get;
            set;
        }

        [DataMember]
        public string buyer_tel
        {
            get;
            set;
        }

        [DataMember]
        public string buyer_postcode
        {
            get;
            set;
        }

        [DataMember]
        public string buyer_city
        {
            get;
            set;
        }

        [DataMember]
        public string buyer_province
        {
            get;
            set;
        }

        [DataMember]
        public string buyer_county
        {
            get;
            set;
        }

        [DataMember]
        public string buyer_country_id
        {
            get;
            set;
        }

        [DataMember]
        public string pay_type
        {
            get;
            set;
        }

        [DataMember]
        public string cod_type
        {
            get;
            set;
        }

        /// <summary>
        /// cod_money is a string, not a decimal, so any arithmetic on it needs a parse first.
        /// </summary>
        [DataMember]
        public string cod_money
        {
            get;
            set;
        }

        [DataMember]
        public string remark
        {
            get;
            set;
        }

        /// <summary>
        /// transport_time and transport_day are strings and keep their text exactly as given.
        /// </summary>
        [DataMember]
        public string transport_time
        {
            get;
            set;
        }

        [DataMember]
        public string transport_day
        {
            get;
            set;
        }

        /// <summary>
        /// vendor_id is an int, so an unset value reads 0.
        /// </summary>
        [DataMember]
        public int vendor_id
        {
            get;
            set;
        }

        [DataMember]
        public string vendor_name
        {
            get;
            set;
        }

        [DataMember]
        public string transport_no
        {
            get;
            set;
        }

        [DataMember]
        public string carrier_code
        {
            get;
            set;
        }

        [DataMember]
        public string carrier_name
        {
            get;
            set;
        }

        /// <summary>
        /// Holds a single status here, while WeiPinOrderFindRequest.order_status is a list.
        /// </summary>
        [DataMember]
        public string order_status
        {
            get;
            set;
        }

        [DataMember]
        public DateTime last_update_time
        {
            get;
            set;
        }

        [DataMember]
        public DateTime package_received_time
        {
            get;
            set;
        }

        /// <summary>
        /// 订单类型
        /// </summary>
        [DataMember]
        public int order_type
        {
            get;
            set;
        }

        /// <summary>
        /// Both flags are plain bool, so an unset value reads false.
        /// </summary>
        [DataMember]
        public bool is_forbidden_delivery
        {
            get;
            set;
        }

        [DataMember]
        public DateTime delivery_kpi_start_time
        {
            get;
            set;
        }

        [DataMember]
        public bool is_store_delivery
        {
            get;
            set;
        }

        [DataMember]
        public string merged_code
        {
            get;
            set;
        }

        [DataMember]
        public string merged_sn
        {
            get;
            set;
        }
    }
}
