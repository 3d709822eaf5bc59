/*
 * Two plain data shapes for the same device listing. CutDevices carries a long ID and typed
 * DateTime fields. CutDevicesTemp has no ID, repeats every other field, and holds the three time
 * fields as strings. Neither type converts or validates anything, so any mapping between them has
 * to parse or format the times itself.
 */
using System;

namespace TALTARIA.Models.Reports
{
    /// <summary>
    /// Its DateTime fields are non-nullable, so if one is never assigned it holds DateTime.MinValue
    /// and cannot be told apart from a real minimum date.
    /// </summary>
    public class CutDevices
    {
        public long ID { get; set; }
        public string serialNum { get; set; }
        public string serialName { get; set; }
        public DateTime useTime { get; set; }
        public DateTime latestOnlineTime { get; set; }
        public DateTime latestCutTime { get; set; }
        public int cutTotalCount { get; set; }
        public int cutUseCount { get; set; }
        public string remark { get; set; }
        public string userName { get; set; }
        public string userMobile { get; set; }
        public string userEmail { get; set; }
        public string ipAddr { get; set; }
        public string ipDate { get; set; }
        public string ipRemark { get; set; }
        public string state { get; set; }

        /// <summary>
        /// Six agent code fields stored side by side as plain strings; nothing here links them to
        /// each other or requires any of them to be set.
        /// </summary>
        public string agentCode { get; set; }
        public string secondAgentCode { get; set; }
        public string threeAgentCode { get; set; }
        public string fourAgentCode { get; set; }
        public string fiveAgentCode { get; set; }
        public string sixAgentCode { get; set; }
    }

    /// <summary>
    /// Time fields here are strings with no format enforced, so any string value, including an
    /// empty one, is accepted as is.
    /// </summary>
    public class CutDevicesTemp
    {
        public string serialNum { get; set; }
        public string serialName { get; set; }
        public string useTime { get; set; }
        public string latestOnlineTime { get; set; }
        public string latestCutTime { get; set; }
        public int cutTotalCount { get; set; }
        public int cutUseCount { get; set; }
        public string remark { get; set; }
        public string userName { get; set; }
        public string userMobile { get; set; }
        public string userEmail { get; set; }
        public string ipAddr { get; set; }
        public string ipDate { get; set; }
        public string ipRemark { get; set; }
        public string state { get; set; }

        public string agentCode { get; set; }
        public string secondAgentCode { get; set; }
        public string threeAgentCode { get; set; }
        public string fourAgentCode { get; set; }
        public string fiveAgentCode { get; set; }
        public string sixAgentCode { get; set; }

    }
}
