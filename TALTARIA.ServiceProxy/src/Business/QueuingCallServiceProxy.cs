/*
 * Client-side WCF proxy for the remote queuing call service, covering queue lookups, state updates
 * and user messaging. No call here runs an access check; each one forwards its arguments unchanged
 * to the channel and returns whatever the service returns. The endpoint name and the address
 * suffix both come from serviceName, and the constructor hooks the channel's Faulted event.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Collections.Generic;


using TALTARIA.IServices;
using TALTARIA.IServices.DTO;

using TALTARIA.IServices.Business;
using TALTARIA.Common.Permissions;
using TALTARIA.Common.Config;
namespace TALTARIA.ServiceProxy.Business
{
    public class QueuingCallServiceProxy : ClientBase<IQueuingCallService>, IQueuingCallService
    {
        private const string serviceName = "QueuingCallService";
        public QueuingCallServiceProxy()
            : base(serviceName, TALTARIA.Common.Config.ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 排队叫号查询
        /// </summary>
        public DataResponse<TALTARIA.IServices.DTO.Business.QueuingCallInfo> FindCueuingCallNum(TALTARIA.IServices.DTO.Business.QueuingCallFindRequest findRequest)
        {
            return Channel.FindCueuingCallNum(findRequest);
        }

        /// <summary>
        /// 按编号搜索
        /// </summary>
        public int FindNumByNo(string num,int nodeID)
        {
            // Returns the int the service computes from the number string and the node ID.
            return Channel.FindNumByNo(num, nodeID);
        }

        /// <summary>
        /// 按排序取列队列表中第一个，按prefix筛选
        /// </summary>
        public TALTARIA.IServices.DTO.Business.QueuingCallInfo FindQueuingCallFirst(int nodeID, string prefix)
        {
            return Channel.FindQueuingCallFirst(nodeID, prefix);
        }

        /// <summary>
        /// 显示
        /// </summary>
        public IEnumerable<TALTARIA.IServices.DTO.BaseData.RankInfo> GetRank(int nodeID)
        {
            return Channel.GetRank(nodeID);
        }


        /// <summary>
        /// 更改状态
        /// </summary>
        public void UpdateQueuingState(int id, string acceptNum, string acceptUser)
        {
            // Forwards the id, number and user strings as given, with no check in the proxy.
            Channel.UpdateQueuingState(id, acceptNum, acceptUser);
        }

        /// <summary>
        /// 更改状态返回友商填写状态和编号给编号机屏幕
        /// </summary>
        public void UpdateQueuingStated(int id)
        {
            Channel.UpdateQueuingStated(id);
        }

        public void FindCallTimeLong(int nodeID)
        {
            // Declared void, so a caller gets no value back; the call has only whatever effect the
            // service operation has.
            Channel.FindCallTimeLong(nodeID);
        }

        public IList<string> GetRankListNumByNodeID(int nodeID)
        {
            return Channel.GetRankListNumByNodeID(nodeID);
        }

        /// <summary>
        /// All five filters go to the service in the order given; the proxy adds no validation or
        /// defaults.
        /// </summary>
        public IList<string> GetNextTwoOpenid(int nodeid, string state, string queuingNo, int orderno, string type)
        {
            return Channel.GetNextTwoOpenid(nodeid, state, queuingNo, orderno, type);
        }
        public void SendMessageToUser(IList<string> queuingno, string nodename)
        {
            // The list of queuing numbers is sent whole in one call together with the node name.
            Channel.SendMessageToUser(queuingno, nodename);
        }
    }
}
