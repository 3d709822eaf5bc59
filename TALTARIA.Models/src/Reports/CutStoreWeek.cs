/*
 * Flat record holding a device serial, one agent code, a cut count and a remaining count, two
 * DateTime fields and state text; it has no logic.
 */
using System;

namespace TALTARIA.Models.Reports
{
    public class CutStoreWeek
    {
        public string serialNum { get; set; }
        public string serialName { get; set; }
        public string fourAgentCode { get; set; }
        public int total_cut_num { get; set; }
        public int RemainingTimes { get; set; }
        public DateTime useTime { get; set; }
        public DateTime latestOnlineTime { get; set; }
        public string ipRemark { get; set; }
        public string state { get; set; }
    }

}
