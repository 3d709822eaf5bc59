/*
 * Links one fault code, with an optional note, to an accept record. It holds no logic, and both
 * references may be null.
 */
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.SystemManage;

namespace TALTARIA.Models.Business
{
    public class FaultDetail
    {
        public int ID { get; set; }
        public Accept Accept { get; set; }
        public FaultCode FaultCode { get; set; }
        public string Note { get; set; }
    }
}
