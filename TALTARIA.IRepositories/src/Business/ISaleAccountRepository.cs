/*
 * Extends the generic repository contracts for SaleAccount with inserts, updates, grouped and
 * paged queries, and lookups keyed by node, depot, product and device identifier; grouped queries
 * return untyped object lists.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    using System.Collections.Generic;
    using Models.View;
    public interface ISaleAccountRepository : IRepository<SaleAccount, int>, IRepositoryExtra<SaleAccount, int>
    {
        /// <summary>
        /// Returns an int, unlike AddSaleAccountList, which takes a batch and returns nothing.
        /// </summary>
        int InsertSaleAccount(SaleAccount entity);

        void AddSaleAccountList(IList<SaleAccount> list);

        void UpdateSaleAccount(int id);

        void UpdateByIDLists(string serialno);

        IList<object> GetSaleAccountByGroup( string progress, int nodeid );

        IList<object> GetSaleAccountByGroup2(string progress, int nodeid, string receiverName);

        IList<object> GetNodeName( string progress, int nodeid, string recieverid );

        IList<SaleAccountView> GetIMEIByReceiverID( int nodeid, string receiverid, int productid, string progress );

        string GetDepotNameByProductID( int productid );

        int GetSaleAccountID( int nodeid, string receiverid, int depotid, int productid, string imei );
        /// <summary>
        /// Paged: index and page choose the slice, and total comes back through an out parameter.
        /// </summary>
        IList<object> GetSaleAccountByQuery(string progress, int nodeid, int index, int page, out int total);

        decimal GetPriceByIMEI( string imei );

        bool ValidateByIMEI( int nodeid, string code, string imei );

        void UpdateByIMEI( int nodeid, IList<string> list );

        bool ValidateByIMEIAndProductID( int productid, string imei );

        /// <summary>
        /// GetSaleAccount and GetSaleAccountEntity share this parameter list; GetSalaAccountID
        /// takes it too but returns an int.
        /// </summary>
        SaleAccount GetSaleAccount( int nodeid, int deoptid, int productid, string imei );

        SaleAccount GetSaleAccountEntity( int nodeid, int deoptid, int productid, string imei );

        int GetSalaAccountID( int nodeid, int deoptid, int productid, string imei );
    }
}
