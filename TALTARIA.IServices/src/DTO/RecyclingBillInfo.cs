using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// One trade-in bill; approval and termination times are non-nullable, so a step not yet done
    /// shows DateTime.MinValue.
    /// </summary>
    [Serializable, DataContract]
    public class RecyclingBillInfo
    {

        /// <summary>
        /// Record identity used for updates.
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// Owning node, whose name travels alongside in NodeNames.
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }
        /// <summary>
        /// Node name carried with the id so lists can show it without a second lookup.
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }  
              
        /// <summary>
        /// 串码
        /// </summary>
        [DataMember]
        public string SerialNo { get; set; }

        /// <summary>
        /// 已经执行到的步骤
        /// </summary>
        [DataMember]
        public string CurrentStateProgress { get; set; }

        /// <summary>
        /// 填写人
        /// </summary>
        [DataMember]
        public string Filler { get; set; }

        /// <summary>
        /// 填单时间
        /// </summary>
        [DataMember]
        public DateTime FillTime { get; set; }


        /// <summary>
        /// 审核人
        /// </summary>
        [DataMember]
        public string Approver { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        [DataMember]
        public DateTime ApproveTime { get; set; }


        /// <summary>
        /// 结束人
        /// </summary>
        [DataMember]
        public string Terminater { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        [DataMember]
        public DateTime TerminateTime { get; set; }

        /// <summary>
        /// 业务员
        /// </summary>
        [DataMember]
        public string Salesman { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        [DataMember]
        public string Customer { get; set; }

        /// <summary>
        /// 客户电话
        /// </summary>
        [DataMember]
        public string CustomerTel { get; set; }

        /// <summary>
        /// 是否成交
        /// </summary>
        [DataMember]
        public bool BeRenew { get; set; }

        /// <summary>
        /// 是否售新
        /// </summary>
        [DataMember]
        public bool BeSaleNew { get; set; }

        /// <summary>
        /// 是否置换回收
        /// </summary>
        [DataMember]
        public bool BeOldRecycling { get; set; }


        /// <summary>
        /// 新机情况
        /// </summary>
        [DataMember]
        public string NewPhoneDes { get; set; }


        /// <summary>
        /// 新机零售价
        /// </summary>
        [DataMember]
        public decimal NewPhonePurchasePrice { get; set; }


        /// <summary>
        /// 新机售价
        /// </summary>
        [DataMember]
        public decimal NewPhoneSellingPrice { get; set; }


        /// <summary>
        /// 旧机情况
        /// </summary>
        [DataMember]
        public string OldPhoneDes { get; set; }


        /// <summary>
        /// 旧机收购价
        /// </summary>
        [DataMember]
        public decimal OldPhonePurchasePrice { get; set; }


        /// <summary>
        /// 旧机销售价
        /// </summary>
        [DataMember]
        public decimal OldPhoneSellingPrice { get; set; }


        ///<summary>
        /// 回收合计 
        ///</summary>  
        [DataMember]
        public decimal RecyclingTotal { get; set; }


        ///<summary>
        /// 买家户名 
        ///</summary>  
        [DataMember]
        public string PurchaserName { get; set; }


        ///<summary>
        /// 卖家户名 
        ///</summary>  
        [DataMember]
        public string SellerName { get; set; }


        ///<summary>
        /// 应收编码
        ///</summary>  
        [DataMember]
        public string AR_receivableNum { get; set; }

    }
}
