using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;


namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 权限:查询条件
    /// </summary>
    [Serializable]
    [DataContract]
    public class EmployeeFindRequest : FindRequest
    {
        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        public Int32 NodeID { get; set; }

        /// <summary>
        /// 模糊查询条件
        /// </summary>
        [DataMember]
        public String QueryText { get; set; }

        /// <summary>
        /// 是否未被禁用
        /// </summary>
        [DataMember]
        public Boolean IsNotDisable { get; set; }
        /// <summary>
        /// 帐号
        /// </summary>
        [DataMember]
        public string Names { get; set; }
    }
}
