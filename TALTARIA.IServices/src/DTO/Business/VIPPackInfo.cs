namespace TALTARIA.IServices.DTO.Business
{
    using TALTARIA.IServices.DTO.BaseData;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// 会员打包对象
    /// </summary>
    [Serializable]
    [DataContract]
    public class VIPPackInfo
    {

        /// <summary>
        /// 会员信息
        /// </summary>
        [DataMember]
        public VIPInfo VIPInfo { get; set; }

        /// <summary>
        /// 会员详细
        /// </summary>
        [DataMember]
        public IEnumerable<VIPDtlInfo> VIPDtlInfoList { get; set; }

        /// <summary>
        /// 会员类型
        /// </summary>
        [DataMember]
        public IEnumerable<VIPTypeInfo> VIPTypeInfoList { get; set; }

    }
}
