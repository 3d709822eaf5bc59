/*
 * Defines three types: a scrap header, a pack that carries a header with its detail lines and an
 * AcceptInfo, and a find request for scrap records. The pack lets one serialized object move the
 * header and its items together. Each AcceptScrapDtlInfo has an AcceptScrapID field whose value
 * can point at a header's ID, but nothing here checks that link.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class AcceptScrapInfo
{
       [DataMember]
       public int ID { get; set; }
       [DataMember]
       [Display(Name = "报废单号")]
       public string SerialNo { get; set; }
       [DataMember]
       [Required(ErrorMessage = "报废机构不能为空")]
       [Display(Name = "报废机构")]
       public int NodeID { get; set; }
       [DataMember]
       public string  NodeNames { get; set; }
       [DataMember]
       public string CurrentStateProgress { get; set; }
       [DataMember]
       [Display(Name="制单人")]
       public string Filler { get; set; }
       [DataMember]
       [Display(Name="制单时间")]
       public System.DateTime FillTime { get; set; }
       [DataMember]
       [Display(Name = "审批人")]
       public string Approver { get; set; }
       /// <summary>
       /// ApproveTime is a non-nullable DateTime, so it holds DateTime.MinValue unless set, and
       /// there is no null to mark a record that is not yet approved.
       /// </summary>
       [DataMember]
       [Display(Name = "审批时间")]
       public System.DateTime ApproveTime { get; set; }
       [DataMember]
       [Display(Name = "报废备注")]
       public string Remark { get; set; }
    }

    [Serializable]
    [DataContract]
    public class AcceptScarpPackInfo
    {
        [DataMember]
        public AcceptScrapInfo Info { set; get; }
        [DataMember]
        public IEnumerable<AcceptScrapDtlInfo> InfoDetails { set; get; }
        [DataMember]
        public AcceptInfo AcceptInfo { set; get; }

    }
    [Serializable]
    [DataContract]
    public class AcceptScrapFindRequest : FindRequest
    {
        [DataMember]
        private string SerialNo { get; set; }
    }
}
