/*
 * Flat data record for one row. It joins device and user fields, product names, six agent levels
 * each with an ID and a code, three category levels with Cn and En names, several count fields,
 * and free-text notes. It contains no logic, so keeping the IDs, codes and names consistent is
 * left to whoever fills the row.
 */
using System;

namespace TALTARIA.Models.Reports
{
    public class CutStore
    {
        public long ID { get; set; }
        public long userId { get; set; }
        public string serialNum { get; set; }
        public string serialName { get; set; }
        public string userName { get; set; }

        public string pltCode { get; set; }
        public string productNameCn { get; set; }
        public string productNameEn { get; set; }

        /// <summary>
        /// Each agent level has a long ID here and a matching string code below; this type does not
        /// keep the two in step, and unset IDs read as 0.
        /// </summary>
        public long agentId { get; set; }
        public long secondAgentId { get; set; }
        public long threeAgentId { get; set; }
        public long fourAgentId { get; set; }
        public long fiveAgentId { get; set; }
        public long sixAgentId { get; set; }
        public string agentCode { get; set; }
        public string secondAgentCode { get; set; }
        public string threeAgentCode { get; set; }
        public string fourAgentCode { get; set; }
        public string fiveAgentCode { get; set; }
        public string sixAgentCode { get; set; }

        public long categoryOneId { get; set; }
        public string categoryOneNameCn { get; set; }
        public string categoryOneNameEn { get; set; }

        public long categoryTwoId { get; set; }
        public string categoryTwoNameCn { get; set; }
        public string categoryTwoNameEn { get; set; }

        public long categoryThreeId { get; set; }
        public string categoryThreeNameCn { get; set; }
        public string categoryThreeNameEn { get; set; }

        /// <summary>
        /// The four integer counts have no relation enforced between them and default to 0 when
        /// left unset.
        /// </summary>
        public string billno { get; set; }
        public string cutType { get; set; }
        public int cutTotalCount { get; set; }
        public int cutQty { get; set; }
        public int cutUseCount { get; set; }
        public int cutNum { get; set; }

        public string remark { get; set; }
        public string feedBack { get; set; }
        /// <summary>
        /// These two times are nullable, so a missing value stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? gmtCreated { get; set; }
        public DateTime? latestOnlineTime { get; set; }
        public string ipAddr { get; set; }
    }
}
