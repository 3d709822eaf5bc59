/*
 * Defines the WCF contract for sale bills. Create, Approve and OutStock take a SaleBillPackInfo
 * and return the SaleBillInfo. Other operations load, print, search, cancel and update a bill. A
 * group of import operations passes a DataTable in and reads lists back.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.Business;
using System.Data;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface ISaleBillService
    {
        [OperationContract]
        SaleBillInfo Create(SaleBillPackInfo dto);

        [OperationContract]
        SaleBillInfo Approve(SaleBillPackInfo dto);

        [OperationContract]
        SaleBillInfo OutStock(SaleBillPackInfo dto);

        [OperationContract]
        SaleBillPackInfo GetSaleBillPackInfo(int id, int nodeID);

        [OperationContract]
        SaleBillPrintInfo GetSaleBillPringInfo(int id);

        [OperationContract]
        DataResponse<SaleBillInfo> FindSaleBill(SaleBillFindRequest findRequest);

        /// <summary>
        /// Uses the same find request as FindSaleBill but returns raw bytes, whose layout client
        /// and service must agree on.
        /// </summary>
        [OperationContract]
        byte[] FindSaleBillAsBytes(SaleBillFindRequest findRequest);

        [OperationContract]
        SaleBillInfo Cancel(int id);

        [OperationContract]
        void UpdateVipFeeInfo(int id, decimal vipFee, string vipType);

        [OperationContract]
        void UpdateSaleBill(SaleBillPackInfo dto);

        [OperationContract]
        void UpdateSaleBillIMEI(IEnumerable<SaleBillDetailInfo> detailInfo, int id);

        [OperationContract]
        SaleBillInfo GetSaleBillInfoBySerialNo(string serialNo);

        /// <summary>
        /// A DataTable can be sent through WCF because it is serializable. The whole table travels
        /// in one message, so the binding's size limits apply.
        /// </summary>
        [OperationContract]
        void InsertTempByDT(DataTable dt);

        /// <summary>
        /// Takes no arguments, so it acts only on data the service already holds and not on
        /// anything the caller identifies.
        /// </summary>
        [OperationContract]
        void DeleteTemp();

        /// <summary>
        /// An integer type goes in and an integer comes back.
        /// </summary>
        [OperationContract]
        int GetImportLegal(int type);

        /// <summary>
        /// GetList and GetDetailList take no input, so what they return depends only on state held
        /// by the service.
        /// </summary>
        [OperationContract]
        IEnumerable<SaleBillDetailInfo> GetList();

        [OperationContract]
        IList<SaleBillDetailInfo> GetDetailList();
    }
}
