using System.Collections.Generic;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.AppleGSX;

namespace TALTARIA.Common.Context
{
    /// <summary>
    /// What the client keeps about the current login.
    /// </summary>
    public class Session
    {
        private EmployeeInfo _loginEmployee;

        public SessionState SessionState { get; set; }

        /// <summary>
        /// Setting the employee (a login) drops the permissions fetched for the one before.
        /// </summary>
        public EmployeeInfo LoginEmployee
        {
            get { return _loginEmployee; }
            set
            {
                _loginEmployee = value;
                RolePermissionPackInfo = null;
            }
        }

        public NodeInfo LoginNodeInfo { get; set; }

        /// <summary>
        /// The depots of the login node.
        /// </summary>
        public IEnumerable<DepotInfo> DepotInfoList { get; set; }

        /// <summary>
        /// The login employee's role permissions, filled by AccessController on first use.
        /// </summary>
        public RolePermissionPackInfo RolePermissionPackInfo { get; set; }

        /// <summary>
        /// GSX sessions, fetched by the client when first needed and dropped when they expire.
        /// </summary>
        public AppleSessonInfo _GSXRestAPISesson;
        public AppleSessonInfo _AppleAspSesson;
        public AppleSessonInfo _AppleSesson;
    }
}
