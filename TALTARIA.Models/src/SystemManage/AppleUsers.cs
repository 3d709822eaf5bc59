/*
 * Account record tying an Employee and a Node to a user ID, tech ID, password, MAC address, sign
 * file ID, first token and that token's update time.
 */
using System;

namespace TALTARIA.Models.SystemManage
{
    public class AppleUsers
    {
        public int ID { get; set; }
        public Employee Employee { get; set; }

        public TALTARIA.Models.BaseData.Node Node { get; set; }
        public string UserID { get; set; }
        public string AppleTechId { get; set; }
        public string Password { get; set; }
        public string MacAddress { get; set; }
        public string SignFileId { get; set; }

        public string FirstToken { get; set; }

        public DateTime TokenUpdateTime { get; set; }
    }
}
