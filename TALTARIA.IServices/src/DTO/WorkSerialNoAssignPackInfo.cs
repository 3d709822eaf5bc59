/*
 * Bundles an assignment record with lists of nodes and employees; unlike the data contracts above,
 * it has no serialization attributes.
 */
using System.Collections.Generic;

namespace TALTARIA.IServices.DTO
{
    public class WorkSerialNoAssignPackInfo
    {
        public WorkSerialNoAssignInfo WorkSerialNoAssignInfo { set; get; }
        public IEnumerable<NodeInfo> NodeInfoList { set; get; }
        public IEnumerable<EmployeeInfo> EmployeeInfoList { set; get; }
    }
}
