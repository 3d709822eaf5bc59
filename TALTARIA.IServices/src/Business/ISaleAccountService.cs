/*
 * Defines the WCF contract for sale accounts. Create, Update and Delete take a SaleAccountInfo and
 * return an int, and CreateList adds a list in one call. The rest search, group, or look up
 * accounts and depot names by node, receiver, depot, product and IMEI, and check or update records
 * by IMEI.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business {
    [ServiceContract]
    public interface ISaleAccountService {
        [OperationContract]
        int Create(SaleAccountInfo dto);

        [OperationContract]
        void CreateList(IList<SaleAccountInfo> list);

        [OperationContract]
        int Update(SaleAccountInfo dto);

        [OperationContract]
        int Delete(SaleAccountInfo dto);

        [OperationContract]
        DataResponse<SaleAccountViewInfo> FindSaleAccount(SaleAccountViewFindRequest findRequest);

        /// <summary>
        /// The grouping takes a full find request, while GetSaleAccountByGroup2 takes progress,
        /// nodeid and receiverName directly.
        /// </summary>
        [OperationContract]
        IEnumerable<SaleAccountViewInfo> GetSaleAccountByGroup(SaleAccountViewFindRequest findRequest);

        [OperationContract]
        IEnumerable<SaleAccountViewInfo> GetSaleAccountByGroup2(string progress,int nodeid,string receiverName);

        [OperationContract]
        IEnumerable<SaleAccountViewInfo> GetNodeName(string progress, int nodeid,string recieverid);
        
        [OperationContract]
        DataResponse<SaleAccountViewInfo> FindSaleAccountQuery(SaleAccountViewFindRequest findRequest);

        [OperationContract]
        string GetDepotNameByProductID(int productid);

        /// <summary>
        /// Takes receiverid as a string and returns an int. GetSalaAccountID below takes a depot ID
        /// in its place, and the two names must stay distinct because WCF rejects duplicate
        /// operation names.
        /// </summary>
        [OperationContract]
        int GetSaleAccountID(int nodeid, string receiverid, int depotid, int productid, string imei);

        [OperationContract]
        bool ValidateByIMEI(int nodeid, string code, string imei);

        /// <summary>
        /// One node ID comes with a list of IMEI strings, so the whole list is handled in a single
        /// request.
        /// </summary>
        [OperationContract]
        void UpdateByIMEI(int nodeid, IList<string> list);

        [OperationContract]
        bool ValidateByIMEIAndProductID(int productid, string imei);

        /// <summary>
        /// Uses the same four keys as GetSalaAccountID but returns the whole entity instead of its
        /// ID.
        /// </summary>
        [OperationContract]
        SaleAccountInfo GetSaleAccountEntity(int nodeid, int deoptid, int productid, string imei);

        [OperationContract]
        int GetSalaAccountID(int nodeid, int deoptid, int productid, string imei);
    }
}
