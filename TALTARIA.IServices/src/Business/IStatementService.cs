/*
 * Defines the WCF contract for statements. It covers create, delete, update and load by ID, a
 * print DTO, paged search, lookup by relation number and login node, rollback, a bill number
 * update and a progress lookup by relation number.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business {
    [ServiceContract]
    public interface IStatementService {
        [OperationContract]
        void CreateStatement(StatementInfo dto);

        [OperationContract]
        void DeleteStatement(int id);

        [OperationContract]
        void UpdateStatement(StatementInfo dto);

        [OperationContract]
        StatementInfo GetStatementInfo(int id);

        [OperationContract]
        StatementPrintFBInfo GetStatementPrintFBInfo(int id);

        [OperationContract]
        DataResponse<StatementInfo> FindStatement(StatementFindRequest findRequest);

        /// <summary>
        /// The statement is found by relationNo together with the caller's loginNodeID.
        /// </summary>
        [OperationContract]
        StatementInfo GetStatementByRelationNo(string relationNo,int loginNodeID);

        [OperationContract]
        void Rollback(int id);

        /// <summary>
        /// Only the bill number of the statement with the given ID is sent.
        /// </summary>
        [OperationContract]
        void UpdateBillNo(int id, string billNo);

        [OperationContract]
        string GetAcceptProgress(string relationNo);
    }
}
