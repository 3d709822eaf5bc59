/*
 * Repository for ESBEmployeeUpload records keyed by int, with a check of whether an employee ID
 * was already uploaded.
 */
using Infrastructure.Domain;
using TALTARIA.Models.ESB;

namespace TALTARIA.IRepositories.ESB
{
    public interface IESBEmployeeUploadRepository : IRepositoryExtra<ESBEmployeeUpload, int>
    {
        /// <summary>
        /// 判断员工是否已经上传过
        /// </summary>
        /// <param name="employeeID">员工ID</param>
        bool BeUploadEmployee(int employeeID);
    }
}
