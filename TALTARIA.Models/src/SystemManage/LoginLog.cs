/*
 * Login log entry that stores names, node name, employee number and PC name as plain strings, plus
 * the login time and a remark.
 */
using System;

namespace TALTARIA.Models.SystemManage
{
    public class LoginLog
    {
        public int ID { get; set; }
        public string Names { get; set; }
        public string NodeNames { get; set; }
        public string DisplayName { get; set; }
        public string EmployeeNo { get; set; }
        public DateTime LoginTime { get; set; }
        public string Remark { get; set; }
        public string PCName { get; set; }
    }
}
