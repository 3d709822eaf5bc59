/*
 * Declares lookups and checks for AcceptSerialNo records on top of the generic repository
 * contracts, plus a PrepareQuery event of type PrepareNodeLinkViewQueryEvent that callers can
 * subscribe to.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    using System.Collections.Generic;
    public interface IAcceptSerialNoRepository : IRepository<AcceptSerialNo, int>, IRepositoryExtra<AcceptSerialNo, int>
    {
        event PrepareNodeLinkViewQueryEvent PrepareQuery;

        bool BeExistsWorkSerialNo( string workSerialNo );

        /// <summary>
        /// Overload that takes a start and an end serial number instead of a single value.
        /// </summary>
        bool BeExistsWorkSerialNo(string StartSerialNo, string EndSerialNo);

        AcceptSerialNo FindByPressNo( string pressNo );

        /// <summary>
        /// Adds a progress filter to the single-argument FindByPressNo.
        /// </summary>
        AcceptSerialNo FindByPressNo( string pressNo, string progress );

        AcceptSerialNo FindByAcceptID( int acceptID );
		
		IList<AcceptSerialNo> getAcceptSerialNoList( string startSerialNo, string endSerialNo );


        AcceptSerialNo FindByScrapPressNo(string PressNo, int nodeID);

        bool IsSeialNoWorkNo( int WorkserialnoproduceID );

        /// <summary>
        /// Keys on the same int produce id as IsSeialNoWorkNo.
        /// </summary>
        void DeleteByWorkSerialNoProduceID( int WorkserialnoproduceID );
        bool IsCheckPressNo( string pressNo );
    }
}
