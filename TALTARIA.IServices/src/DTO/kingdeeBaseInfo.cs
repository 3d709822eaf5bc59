/*
 * Holds two string lists, BD_SETTLETYPEs and CN_BANKACNTs, as a data contract, with no paging or
 * filter fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
   [Serializable, DataContract]
   public class kingdeeBaseInfo
    {
       [DataMember]
        public IList<string> BD_SETTLETYPEs { get; set; }
       [DataMember]
       public IList<string> CN_BANKACNTs { get; set; }
    }
}
