using System.Xml.Serialization;
using TALTARIA.Models.SystemManage;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     网点关联查询
	/// </summary>
	public class NodeLinkQueryData
	{
		/// <summary>
		///     是否是下级网点
		/// </summary>
		public bool IsLinkNode { get; set; }

		/// <summary>
		///     当前登录人ID
		/// </summary>
		public int LoginEmployeeID { get; set; }
	}
}
