/*
 * Pairs one WeiPinOrderInfo with its goods lines. It has no [DataContract], so
 * DataContractSerializer treats it as a plain type and writes its public read/write properties.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    public class WeiPinOrderPackInfo
    {
        [DataMember]
        public WeiPinOrderInfo WeiPinOrderInfo
        {
            get;
            set;
        }

        [DataMember]
        public IEnumerable<WeiPinOrderGoodsInfo> WeiPinOrderGoodsInfos
        {
            get;
            set;
        }
    }
}
