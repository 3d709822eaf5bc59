/*
 * Client proxy for quota adjustment operations on a remote WCF service at RemoteAddress plus the
 * service name. Approve, Save, Create, Cancel and RollBack each ask the access controller factory
 * for a controller and check a Quotaadjust ACL action. They forward to the channel only if that
 * check returns. The finders and GetStatementByRelationNo go straight through. Approve, Create and
 * Cancel return the QuotaadjustInfo the service sends back, while Save and RollBack return
 * nothing.
 */
using System;
using TALTARIA.Common.Permissions;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.IServices;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.ServiceProxy.Business
{
    public class QuotaAdjustServiceProxy : ClientBase<IQuotaAdjustService>, IQuotaAdjustService
    {
        private const string serviceName = "QuotaAdjustService";

        /// <summary>
        /// Same address rule as the other proxies: the name is appended with no separator, and the
        /// Faulted event is hooked on the channel.
        /// </summary>
        public QuotaAdjustServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        public QuotaadjustInfo Approve(QuotaadjustInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Quotaadjust",
                "Approve");
            return Channel.Approve(dto);
        }

        public void Save(QuotaadjustInfo dto)
        {
            // Saving is checked against the Update action.
            AccessControllerFactory.CreateAccessController().CheckAcl("Quotaadjust",
                "Update");
            Channel.Save(dto);
        }

        public QuotaadjustInfo Create(QuotaadjustInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Quotaadjust",
                "Create");
            return Channel.Create(dto);
        }

        /// <summary>
        /// Takes only an id, whereas the other writes send a whole QuotaadjustInfo.
        /// </summary>
        public QuotaadjustInfo Cancel(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Quotaadjust",
                "Cancel");
            return Channel.Cancel(id);
        }

        public DataResponse<QuotaadjustInfo> FindAll(QuotaAdjustFindRequest findRequest)
        {
            return Channel.FindAll(findRequest);
        }


        /// <summary>
        /// 获取配额调整信息
        /// </summary>
        /// <param name="id">审批单Id</param>
        /// <returns></returns>

        public QuotaadjustInfo FindById(int id)
        {
            return Channel.FindById(id);
        }

        /// <summary>
        /// Both arguments are ints, adminid first and then dealerid, so swapping them compiles
        /// without error.
        /// </summary>
        public QuotaadjustInfo GetEntityByNodeID(int adminid, int dealerid)
        {
            return Channel.GetEntityByNodeID(adminid, dealerid);
        }

        /// <summary>
        /// Returns a bool keyed by the relation number string.
        /// </summary>
        public bool GetStatementByRelationNo(string relationNo)
        {
            return Channel.GetStatementByRelationNo(relationNo);
        }

   

        public void RollBack(QuotaadjustInfo dto)
        {

            // Rollback is gated by its own Rollback action before the dto is forwarded.
            AccessControllerFactory.CreateAccessController().CheckAcl("Quotaadjust",
                                                                      "Rollback");
            Channel.RollBack(dto);
        }
    }
}
