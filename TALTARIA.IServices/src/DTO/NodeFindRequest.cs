using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 机构查询条件
    /// </summary>
    [DataContract]
    [Serializable]
    public class NodeFindRequest : FindRequest
    {
        /// <summary>
        /// 机构模糊查询条件
        /// </summary>
        [DataMember]
        public string SearchData { get; set; }

        /// <summary>
        /// 父id
        /// </summary>
        [DataMember]
        public int FatherId { get; set; }
    }
}
