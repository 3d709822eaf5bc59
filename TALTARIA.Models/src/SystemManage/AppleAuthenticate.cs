/*
 * Holds one authentication session: a user ID, operation and session IDs, the session end time and
 * a node ID.
 */
using System;

namespace TALTARIA.Models.SystemManage
{
    public class AppleAuthenticate
    {
        public string AppleUserId { get; set; }
        public string operationId { get; set; }
        public string userSessionId { get; set; }
        public DateTime sessionEndTime { get; set; }

        public int NodeID { get; set; }
    }
}
