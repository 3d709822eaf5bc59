/*
 * WCF contract for guarantee bill data. A query returns DataResponse rows or, for the same
 * request, a byte array. Imports accept either a typed IList or a byte array.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using System.Collections.Generic;

namespace TALTARIA.IServices.Reports
{
    /// <summary>
    /// KPI保内服务接口类
    /// </summary>
    [ServiceContract]
    public interface IKPIGuaranteeBillService
    {
        /// <summary>
        /// 查询保内外
        /// </summary>
        [OperationContract]
        DataResponse<KPIGuaranteeBillInfo> FindKPIGuaranteeBill(KPIGuaranteeBillRequest findRequest);

        [OperationContract]
        byte[] FindKPIGuaranteeBillAsBytes(KPIGuaranteeBillRequest findRequest);

        /// <summary>
        /// 查询保内外 对账单明细
        /// </summary>
        [OperationContract]
        DataResponse<KPIAccountGuaranteeInfo> FindKPIAccountGuarantee(KPIAccountGuaranteeRequest findRequest);

        [OperationContract]
        void ImportKPIGuaranteeBillByBytes(byte[] KPIGuaranteeBillInfos);
        /// <summary>
        /// This has the same signature as ImportKPIGuaranteeBillByBytes, so only the operation name
        /// chooses which import path runs.
        /// </summary>
        [OperationContract]
        void ImportKPIGuaranteeBillByBytesSAM(byte[] KPIGuaranteeBillInfos);

        [OperationContract]
        void ImportKPIGuaranteeBill(IList<KPIGuaranteeBillInfo> KPIGuaranteeBillInfos);

    }
}
