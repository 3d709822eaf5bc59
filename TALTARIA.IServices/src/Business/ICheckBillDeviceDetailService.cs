/*
 * WCF contract with one operation that returns the device-detail records for a given check-bill
 * detail id as a concrete List.
 */
using TALTARIA.IServices.DTO.Business;
using System.Collections.Generic;
using System.ServiceModel;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface ICheckBillDeviceDetailService
    {
        /// <summary>
        /// 获取验收信息
        /// </summary>
        /// <param name="CheckBillDetailID"></param>
        /// <returns></returns>
        [OperationContract]
        List<CheckBillDeviceDetailInfo>CheckDeviceDetailByCheckBillDetailID(int CheckBillDetailID);
    }
}
