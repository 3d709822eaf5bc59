/*
 * Extends the generic repository contracts for ForWard with queries keyed mostly by accept id and
 * a detail update; several return untyped lists or object[] rows.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    using System.Collections.Generic;
    using System.Collections;

    public interface IForWardRepository : IRepository<ForWard, int>, IRepositoryExtra<ForWard, int>
    {
        IList<object> FindByAccept(int acceptID);

        int FindAcceptByProductID(int productID, string outSerialNo);

        /// <summary>
        /// Besides the list, hands back a state through an out int, so callers read both.
        /// </summary>
        IList FindByAcceptID( int acceptID, string forType, out int state );

        object[] FindDtlByID( int dtlID );
        
        IList<int> FindAcceptByLinkInSerialNo( string inSerialNo );

        IList<object> FindOutInStockByAcceptID( int acceptID );
        
        void UpdateDtl( int dtlID, bool isSendOut );

        int FindIsSendByAcceptID( int acceptID );
  
    }
}
