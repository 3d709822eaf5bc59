/*
 * Operation-log record holding the action's categories, content, remark and related business
 * number, plus who performed it and when. Every constructor stamps OperationTime with the local
 * clock, and two of them also fill UserName as "display[names]" along with UserId. Data-contract
 * deserialization does not run constructors, so a deserialized record takes OperationTime only
 * from the payload.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.SystemManage
{
    [Serializable]
    [DataContract]
    public class OperationLogInfo
    {
        #region ========== Constructors ==========
        public OperationLogInfo()
        {
            OperationTime = DateTime.Now;
        }

        /// <summary>
        /// A bare null argument matches both this constructor and the all-optional string overload,
        /// so such a call needs a cast.
        /// </summary>
        public OperationLogInfo(EmployeeInfo employee)
        {
            OperationTime = DateTime.Now;
            // With a null employee, the time is still stamped, but UserName stays null and UserId
            // stays 0.
            if (employee != null)
            {
                UserName = employee.DisplayName + "[" + employee.Names + "]";
                UserId = employee.ID;
            }
        }
        #endregion
        /// <summary>
        /// A call with no arguments binds to the parameterless constructor, not this one, so
        /// UserName is set here only when at least one argument is given.
        /// </summary>
        public OperationLogInfo(string _UserName = null, string Names = "", int _UserId = 0)
        {
            OperationTime = DateTime.Now;
            // Concatenation treats null as empty text: ("A", "B") yields "A[B]", ("A") yields
            // "A[]", and a null name with Names "B" yields "[B]".
            UserName = _UserName + "[" + Names + "]";
            UserId = _UserId;
        }

        #region ========== Attributes ==========
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// 操作类型
        /// </summary>
        [DataMember]
        public string SaveType { get; set; }
        /// <summary>
        /// OPertionCode
        /// </summary>
        [DataMember]
        public string OperationType { get; set; }
        /// <summary>
        /// 操作内容
        /// </summary>
        [DataMember]
        public string OperationContent { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        [DataMember]
        public string UserName { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        [DataMember]
        public int UserId { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember]
        public DateTime OperationTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }

        /// <summary>
        /// 业务编码
        /// </summary>
        [DataMember]
        public string RelationNo { get; set; }

        #endregion

    }//end Class
}
