/*
 * Session record marked Serializable, holding user, node code and session id strings plus a start
 * DateTime.
 */
using System;

namespace TALTARIA.Models.K9OnlineService
{   
    [Serializable]
    public class K9WSSession
    {
        public string UserId { get; set; }
        public string NodeCode { get; set; }
        public string UserSessionId { get; set; }
        public DateTime StartDate { get; set; }
    }
}
