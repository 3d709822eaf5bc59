/*
 * Log entry for one operation: its save and operation types, content, user name and ID, time,
 * remark, and a related number stored as a string.
 */
using System;

namespace TALTARIA.Models.SystemManage
{
    #region OperationLog
    public class OperationLog
    {
        public int ID { get; set; }
        public string SaveType { get; set; }
        public string OperationType { get; set; }
        public string OperationContent { get; set; }
        public string UserName { get; set; }
        public int UserId { get; set; }
        public DateTime OperationTime { get; set; }
        public string Remark { get; set; }

        public string RelationNo { get; set; }
    }
    #endregion
}
