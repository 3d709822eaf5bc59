using System.Runtime.Serialization;
using System;

namespace TALTARIA.IServices.DTO
{

    /// <summary>
    /// Maps one system node to a customer record and its bank account details; NodeNames is the
    /// name of that node.
    /// </summary>
    [Serializable]
    [DataContract]
    public class KingdeeCustomerMapInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }


        /// <summary>
        /// 节点id
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }

   
        /// <summary>
        /// 节点集合
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }
   
        /// <summary>
        /// 节点编号
        /// </summary>
        [DataMember]
        public string NodeCode { get; set; }


        /// <summary>
        /// 金蝶客户名
        /// </summary>
        [DataMember]
        public string KingdeeCustomerName { get; set; }

        /// <summary>
        /// 金蝶客户码
        /// </summary>
        [DataMember]
        public string KingdeeCustomerCode { get; set; }

        /// <summary>
        /// 银行账户名
        /// </summary> 
        [DataMember]
        public string BankAccountName { get; set; }
        /// <summary>
        /// 银行账户ID
        /// </summary>
        [DataMember]
        public string BankAccountID { get; set; }

        /// <summary>
        /// 银行名称
        /// </summary>
        [DataMember]
        public string BankName { get; set; }

        /// <summary>
        /// 更新人
        /// </summary>

        [DataMember]
        public string UpdateUser { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>

        [DataMember]
        public DateTime UpdateTime { get; set; }

    }
}
