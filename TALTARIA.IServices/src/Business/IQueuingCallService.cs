/*
 * Defines the WCF contract for a call queue keyed by node ID. It covers searching queue entries,
 * reading the first entry for a prefix, ranks and pending numbers, and changing an entry's state
 * by ID. It also has operations that return lists of strings and one that sends messages for queue
 * numbers.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;

namespace TALTARIA.IServices.Business {
    [ServiceContract]
    public interface IQueuingCallService
    {
        
        /// <summary>
        /// The operation name is spelled FindCueuingCallNum, and clients bind to that exact name.
        /// </summary>
        [OperationContract]
        DataResponse<QueuingCallInfo> FindCueuingCallNum(QueuingCallFindRequest findRequest);     

        [OperationContract]
        int FindNumByNo(string num,int nodeID);

        [OperationContract]
        QueuingCallInfo FindQueuingCallFirst(int nodeID,string prefix);

        [OperationContract]
        IEnumerable<RankInfo> GetRank(int nodeID);

        /// <summary>
        /// Takes the entry ID with the accepting number and user, while UpdateQueuingStated takes
        /// only the ID.
        /// </summary>
        [OperationContract]
        void UpdateQueuingState(int id, string acceptNum, string acceptUser);

        [OperationContract]
        void UpdateQueuingStated(int id);

        /// <summary>
        /// Returns void, so the caller gets no data back; since the operation is not one-way, the
        /// caller still waits for the reply and receives any fault.
        /// </summary>
        [OperationContract]
        void FindCallTimeLong(int nodeID);

        [OperationContract]
        IList<string> GetRankListNumByNodeID(int nodeID);

        /// <summary>
        /// Takes node ID, state, queuing number, an integer order number and a type string, and
        /// returns a list of strings.
        /// </summary>
        [OperationContract]
        IList<string> GetNextTwoOpenid(int nodeid, string state, string queuingNo, int orderno, string type);

        [OperationContract]
        void SendMessageToUser(IList<string> queuingno, string nodename);
    }
}
