using TALTARIA.Models.BaseData;
using System.Collections.Generic;

namespace TALTARIA.Models.GSXRestAPI
{
    /// <summary>
	/// 组件症状信息
	/// </summary>
	public class GSXRestAPI_ComponentIssues
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// DeviceType and EEECode are stored as given, with no format check; null or empty values
        /// pass through unchanged.
        /// </summary>
        public string DeviceType { get; set; }
        public string EEECode { get; set; }


        /// <summary>
        /// 组件编码
        /// </summary>
        public string componentCode { get; set; }
        /// <summary>
        /// 组件说明
        /// </summary>
        public string componentDescription { get; set; }

        /// <summary>
        /// 症状集
        /// </summary>
        public IList<GSXRestAPI_Issue> GSXRestAPI_IssueList
        {
            // The getter returns the stored list itself, so a caller that adds to it changes this
            // object.
            get { return _GSXRestAPI_IssueList; }
            set { _GSXRestAPI_IssueList = value; }
        }

        /// <summary>
        /// Starts as an empty list so a new instance can be appended to without a null check. The
        /// setter can still replace it, including with null.
        /// </summary>
        private IList<GSXRestAPI_Issue> _GSXRestAPI_IssueList = new List<GSXRestAPI_Issue>();

    }

    /// <summary>
	/// 症状详细信息
	/// </summary>
	public class GSXRestAPI_Issue
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 症状代码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 症状说明
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// 所属组件
        /// </summary>
        public GSXRestAPI_ComponentIssues GSXRestAPI_ComponentIssues { get; set; }

    }
}
