/*
 * Describes one symptom code for a device type, with its EEE code and description, and owns the
 * list of AppleIssue entries under it.
 */
using System.Collections.Generic;
namespace TALTARIA.Models.BaseData
{
    /// <summary>
    /// 苹果故障代码
    /// </summary>
    public class AppleSymptom
    {
        #region Properties

        public int ID { get; set; }

        public string DeviceType { get; set; }

        public string EEECode { get; set; }

        public string SymptomCode { get; set; }

        public string SymptomDesc { get; set; }

        /// <summary>
        /// Starts as an empty list, so the getter returns non-null unless a caller assigns null.
        /// </summary>
        private IList<AppleIssue> _AppleIssueList = new List<AppleIssue>();
        public IList<AppleIssue> AppleIssueList
        {
            get { return _AppleIssueList; }
            set { _AppleIssueList = value; }
        }
        #endregion
    }
}
