/*
 * Extends the shared FindRequest with one extra brand filter field.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 维修状态　输入参数
    /// </summary>
    [Serializable]
    [DataContract]
    public class RepairCodeFindRequest : FindRequest
    {
        /// <summary>
        /// An int, so it is 0 when unset.
        /// </summary>
        [DataMember]
        public int BrandID { get; set; }
    }
}
