/*
 * WCF contract with one operation that returns the result-detail records for a given check-bill
 * detail id.
 */
using TALTARIA.IServices.DTO.Business;
using System.Collections.Generic;
using System.ServiceModel;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface ICheckBillResultDetailService
    {
        /// <summary>
        /// 根据验收单明细ID获取验收结果详细信息
        /// </summary>
        /// <param name="CheckBillDetailId"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<CheckBillResultDetailInfo> GetBillResultDetailList(int CheckBillDetailId);
    }
}
