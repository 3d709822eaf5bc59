/*
 * Declares the query and update contract for Accept records, layered on the generic IRepository
 * and IRepositoryExtra contracts for Accept with int. Callers look records up by many separate
 * keys (serial and press numbers, device identifiers, phone and open ids, node ids), check
 * existence before writing, and push single-field updates by record id. Results come back in three
 * shapes: typed Accept values or lists, non-generic IList or object[] whose element layout the
 * signature leaves to the implementation, and plain strings, numbers or decimals. Date bounds
 * arrive as DateTime in some methods and as strings in others, so callers must pass the form each
 * one expects.
 */
using System;

namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using BaseData = Models.BaseData;
    using Infrastructure.Domain;
    using System.Collections.Generic;
    using System.Collections;
    using View = TALTARIA.Models.View;
    public interface IAcceptRepository : IRepository<Accept, int>, IRepositoryExtra<Accept, int>
    {
        /// <summary>
        /// Returns a non-generic IList, so callers cast each element; the element type is not fixed
        /// by this contract.
        /// </summary>
        IList GetEWorkOrder( string phoneNo );

        /// <summary>
        /// Returns short rather than int, so a caller storing or adding to this count must stay
        /// within the short range.
        /// </summary>
        short GetPrintTimes( int acceptID );

        /// <summary>
        /// Three Exists overloads are picked by argument types: one string, one int, or a string
        /// together with a progress string.
        /// </summary>
        bool Exists( string serialNo );

        bool Exists( int acceptID );
        
        /// <summary>
        /// Returns an int, not a bool, so callers test the number themselves.
        /// </summary>
        int BeCreateAPRSendData( string SoNo );

        bool Exists( string serialNo, string progress );

        /// <summary>
        /// These checks share one shape, a record id plus the value to test, returning bool.
        /// </summary>
        bool ExistsPressNo( int id, string pressNo );

        bool ExistsIMEI( int id, string IMEI );
        
        bool ExistsRTSIMEI( int id, string IMEI );
        
        bool ExistsInvoiceNo( int id, string InvoiceNo );
        
        bool ExistsCustomerMobile( int id, string CustomerMobile );
        
        bool ExistsCustomerEmail( int id, string CustomerEmail );

        bool ExistsNoComplete( int id, string imei );

        bool ExistsNoCompleteBySerialNo( string SerialNo );
        
        Accept GetAcceptBySerialNo( string serialNo );

        Accept GetAcceptByIMEIAndRouterNo( string IMEI,string RouterNo );

        Accept GetAcceptByMSNAndRouterNo(string MSN, string RouterNo);

        Accept GetAcceptByMSN( string MSN );

        Accept GetAcceptBySURNumber( string SURNumber );

        Accept GetAcceptByCustomerAndRouterNo( string Customer, string RouterNo );

        Accept GetAcceptByFactorySerialNo( string factorySerialNo );

        Accept GetAcceptByPressNo( string pressNo );

        Accept GetNoCompleteAcceptByIMEI( string imei );

        Accept GetWaitFetchAcceptByIMEI( string imei );
        
        Accept GetBeCarryInAccept( string IMEI, string MSN, int nodeID );

        /// <summary>
        /// The lower bound is a DateTime, unlike the string date ranges taken by the reporting
        /// queries further down.
        /// </summary>
        int GetRepairTimes( string imei, DateTime lowerDate );

        IEnumerable<Accept> GetAcceptsByProgress( int nodeID, string progress );

        bool HasNote( int id );
        
        bool IsLackMaterial(string acceptNo);

        IEnumerable<Accept> GetAcceptList( IList<int> IDList );

        BaseData.Product GetTop1ProductByAccepter( string accepter, int nodeID );

        IEnumerable<BaseData.Product> GetTopNProductByAccepter( string accepter, int topN, int nodeID );

        IEnumerable<Handover> GetHandover( int acceptID );

        /// <summary>
        /// Returns only a string, while FindByPressNo with the same arguments returns the whole
        /// Accept.
        /// </summary>
        string FindAcceptByPressNo( string PressNo,int nodeID );

        Accept FindByPressNo( string PressNo, int nodeID );

        string FindSerialNoByPressNo( string serialNo, int nodeID );
        
        string GetFactorySerialNoByPressNo( string PressNo );

		/// <summary>
		/// Returns object[], so callers read values by position; the positions are set by the
		/// implementation.
		/// </summary>
		object[] GetInsureCardTraceInfo( string IMEI );

		bool HasSendTrace( int id );

        /// <summary>
        /// The start list takes node ids as List&lt;int&gt;, while the complete list and
        /// GetESBCanUploadAcceptId take List&lt;long&gt;, so one list instance cannot be passed to
        /// both.
        /// </summary>
        IList<Accept> GetESBAcceptStartList( List<int> NodeIDList, DateTime ApproveTime );

        IList<Accept> GetESBAcceptCompleteList( List<long> NodeIDList, DateTime ApproveTime );

        /// <summary>
        /// Both date bounds are strings, so callers must format them the way the implementation
        /// parses them.
        /// </summary>
        IList GetCTAcceptCompleteList( string startDateTime, string endDateTime );

        IList<Accept> WebSearchAcceptList( string imei, string cutomerName, string serialNo, string pressno, string phoneNo );

        IList WebSearchPressNo( string pressNo );
        object[] WebSearchAccept( string phone );
        IList<string> GetESBCanUploadAcceptId( List<long> NodeIDList, DateTime ApproveTime );

        IList GetAcceptMessage( string nodeNames, string takeTimeStart, string takeTimeEnd, string acceptTimeStrat, string accpetTimeEnd );

        IList GetWeChatAccept( string nodeNames, string nodeTell, string acceptTimeStrat, string accpetTimeEnd, string Progress );

        IList GetUploadK3Date( string startDate, string endDate );

        IList<object> FindForWardAcceptByForType( string forWardType, string acceptType, string repairNode, string acceptNode, string pressNo, string IMEI );

        void UpdateFactoryServerHOLD( int acceptID );

        decimal getFactoryServerHOLDRate( int nodeID );

        decimal getMaterialCostTotal( int nodeID );

        IList<Accept> GetNoKiaAcceptCompleteList( int NodeID );

        IList<Accept> GetNoKiaAcceptNotCompleteList( int NodeID );

        void UpdateWeChatOpenID( string serialNo, string openid );

        Accept FindByBookingAcceptID( int bookingacceptid );

        IList GetAcceptListByOpenid( string openid );

        IList GetAcceptListByPhone( string phone );

        void UpdateAcceptToOpenid( string phone, string openid );

        void UpdateAcceptToSoNo( int acceptID, string SoNo );

        /// <summary>
        /// Overloads the single-argument GetAcceptListByOpenid with a progress filter;
        /// GetAcceptListByPhone has the same pair.
        /// </summary>
        IList GetAcceptListByOpenid( string openid, string progress );

        void UpdateBySerialNo( string serialno, string openid, string comments, int satisfaction );

        IList GetAcceptCommentList( string phone, int nodeid, string serialno, string openid );

        IList GetAcceptListByPhone( string phone, string progress );

        void UpdateNoCarryInReason( int acceptID, string HeadCheckType, string content );

        void UpdateGSXCost( int acceptID, decimal GSXCost );

        IList GetGSXWorkOrder( int NodeId );

        IList GetGSXASPRepair( int acceptID );

        string getSFlinkTel( int acceptID );

        string getRepairType( int acceptID );

        void UpdateRFPUTime( int acceptID );

        /// <summary>
        /// Takes no arguments, so any cut-off for which records count is decided inside the
        /// implementation.
        /// </summary>
        IList<Accept> GetLongTermAccepts();
    }
}
