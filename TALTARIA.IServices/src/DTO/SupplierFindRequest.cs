using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;


namespace TALTARIA.IServices.DTO
{
	/// <summary>
	/// 供贷方：查询条件
	/// </summary>
	[Serializable]
	[DataContract]
	public class SupplierFindRequest : FindRequest
    {
        /// <summary>
        /// 机构编码和供货方名称
        /// </summary>
        [DataMember]
        public String searchText { get; set; }
        /// <summary>
        /// 供货方类型
        /// </summary>
        [DataMember]
        public string type { get; set; }

    }
}
