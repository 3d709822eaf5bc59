/*
 * Employee record linking a Role, a Node and a Groups entry to login credentials, contact details
 * and status flags such as IsDisable and IsDimission.
 */
using System;

namespace TALTARIA.Models.SystemManage
{
    public class Employee
    {
        public int ID { get; set; }
        public Role Role { get; set; }
        public TALTARIA.Models.BaseData.Node Node { get; set; }
        /// <summary>
        /// Links this employee to a user group, which in turn holds its own GroupsNode and
        /// role-group lists.
        /// </summary>
        public Groups Groups { get; set; }
        public int AccessLevel { get; set; }
        public string EmployeeNo { get; set; }
        public string Names { get; set; }
        public string DisplayName { get; set; }
        public string Password { get; set; }
        public bool IsDisable { get; set; }
        public bool IsDimission { get; set; }
        /// <summary>
        /// 类型:0普通员工/1技术员/2技术经理
        /// </summary>
        public byte Type { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so an employee with no date assigned still carries
        /// DateTime.MinValue here.
        /// </summary>
        public DateTime DimissionDate { get; set; }
        public string MobileNo { get; set; }
        public string RtxNo { get; set; }
        public string Email { get; set; }
        public string UpdateUser { get; set; }
        public DateTime UpdateTime { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// 是否外勤
        /// </summary>
        public bool IsOut { get; set; }
        /// <summary>
        /// 是否代运营店维修员工(外勤)
        /// </summary>
        public string PartnershipType { get; set; }

        /// <summary>
        /// 是否允许APP使用(物流/微服务)
        /// </summary>
        public bool IsAllowLogin { get; set; }

    }
}
