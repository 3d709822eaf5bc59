/*
 * Carries the filter criteria for searching repair accept records by adding string, flag and list
 * filters and a paging mode to those of FindRequest. Every property is a [DataMember], so all of
 * them travel with the request.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class AcceptFindRequest : FindRequest
    {
        [DataMember]
        public String LoginNodeNames { get; set; }//登录人所属机构

        [DataMember]
        public TurnMode TurnMode { get; set; } //分页模式

        [DataMember]
        public String Accepter { get; set; }//受理人

        [DataMember]
        public String SerialNo { get; set; }//激活单号

        [DataMember]
        public String Bill_ID { get; set; }//激活单号/报送号

        [DataMember]
        public String FactorySystemNo { get; set; }//激活单号/报送号

        [DataMember]
        public String ProductNames { get; set; }//产品型号

        [DataMember]
        public String ProductCode { get; set; }//产品编码

        [DataMember]
        public string IMEI { get; set; }

        [DataMember]
        public String Customer { get; set; }//送修客户

        [DataMember]
        public String CustomerMobile { get; set; }//客户电话

        /// <summary>
        /// IsTodayAccept and IsTodayTake are plain bools, so an omitted value arrives as false. A
        /// caller cannot mark either filter as unset apart from false.
        /// </summary>
        [DataMember]
        public bool IsTodayAccept { get; set; }//是否今日受理

        [DataMember]
        public bool IsTodayTake { get; set; }//是该今日提机

        [DataMember]
        public String PressNo { get; set; }//送修单号

        /// <summary>
        /// Progresses gets no default here, so a new request carries null. Whatever reads it must
        /// allow for null as well as an empty list.
        /// </summary>
        [DataMember]
        public IList<string> Progresses { get; set; }

        [DataMember]
        public bool IsCancellation { get; set; }

        [DataMember]
        public string CustomerEmail { get; set; }

        [DataMember]
        public string InvoiceNo { get; set; }

        /// <summary>
        /// IsSimpleQuery is also a non-nullable bool, so an omitted value reads as false.
        /// </summary>
        [DataMember]
        public bool IsSimpleQuery { get; set; }

        [DataMember]
        public string AcceptType { get; set; }

        [DataMember]
        public string ForWardType { get; set; }

        /// <summary>
        /// 查询近60天的数据
        /// </summary>
        [DataMember]
        public bool IsLimited60 { get; set; }

        /// <summary>
        /// 交货单号
        /// </summary>
        [DataMember]
        public String OutBoxSerialNo { get; set; }
    }
}
