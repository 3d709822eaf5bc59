/*
 * Search request that adds the IsWin flag, which AcceptArchiveInfo also carries, to the inherited
 * FindRequest criteria.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [System.Serializable]
    public class AcceptArchiveRequest : FindRequest
    {
        [DataMember]
        public bool IsWin
        {
            get;
            set;
        }
    }
}
