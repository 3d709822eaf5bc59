/*
 * Declares the queue-number contract for QueuingCall records on top of the generic repository
 * contracts: finding numbers, reading current positions, checking whether a customer already took
 * a number, and recording who handled a call. Most queries are scoped by a node id, and many also
 * by a service type and a prefix string.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Models.Stocks;
    using Infrastructure.Domain;
    using System.Collections.Generic;
	using System.Collections;

    public interface IQueuingCallRepository : IRepository<QueuingCall, int>, IRepositoryExtra<QueuingCall, int>
    {
        /// <summary>
        /// 查找排队号匹配记录数
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        int FindByNum(string num, int nodeID);
        
        /// <summary>
        /// 查找最小排队号
        /// </summary>
        /// <param name="nodeID"></param>
        /// <param name="prefix"></param>
        /// <returns></returns>
        QueuingCall FindCallFirstNo(int nodeID, string prefix);

        /// <summary>
        /// 查找最大排队号
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
        QueuingCall FindByNodeID(int nodeID);

        /// <summary>
        /// 更新排队号接修人
        /// </summary>
        /// <param name="acceptNum"></param>
        /// <param name="queuingcallID"></param>
        /// <param name="acceptUser"></param>
        void UpdateQueuingCall(string acceptNum,int queuingcallID,string acceptUser);
		
		/// <summary>
        /// 查找最大排队号id
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
		int FindLastByNodeID(int nodeID);
		
		/// <summary>
        /// 查找排号数
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
        IList<object> GetRankListCount(int nodeID);

        /// <summary>
        /// GetCurrentOrderNo, GetCurrentCallNum and GetCurrentNum each take a node id, a type
        /// string and a prefix and return an int.
        /// </summary>
        int GetCurrentOrderNo(int nodeID, string serviceType, string Prefix);

        int GetCurrentCallNum(int nodeID, string serviceType, string Prefix);

        int GetCurrentNum(int nodeid, string type, string prefix);

        /// <summary>
        /// Matches a customer by phone or open id strings within one node and type.
        /// </summary>
        bool IsTakeNoCount(int nodeid, string tellphone, string openid, string type);

        IList GetQueuingNo(int nodeid, string openid, string servicetype);

        /// <summary>
        /// Returns an int rather than a bool and takes the date as a string whose format the
        /// implementation sets.
        /// </summary>
        int GetIsBooking(int nodeid, string phone, string openid, string date, string type);

        int GetCurrentNumberByNo(int nodeid, string state, string queuingNo);

        /// <summary>
        /// Takes a state, a queue number and an order number besides node and type, and returns a
        /// non-generic IList.
        /// </summary>
        IList GetNextTwoOpenid(int nodeid, string state, string queuingNo, int orderno, string type);

        QueuingCall FindCallByCustomer(int nodeID, string Customer, string CustomerMobile);
    }
}
