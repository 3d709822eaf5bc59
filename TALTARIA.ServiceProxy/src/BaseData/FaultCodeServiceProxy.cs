/*
 * Client-side WCF proxy for the fault-code service, built like the brand-device proxy: the
 * constructor appends the service name to the configured remote address and subscribes to channel
 * faults. Create, list create, delete and update run a local ACL check on the "FaultCode" resource
 * before forwarding to the channel. Get, find and byte find forward directly.
 */
using TALTARIA.IServices.DTO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.BaseData;
using TALTARIA.IServices;

namespace TALTARIA.ServiceProxy.BaseData
{
    public class FaultCodeServiceProxy : ClientBase<IFaultCodeService>, IFaultCodeService
    {
        #region 公共变量

        /// <summary>
        /// 服务的名称
        /// </summary>
        private const string serviceName = "FaultCodeService";

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FaultCodeServiceProxy()
            : 
            base(FaultCodeServiceProxy.serviceName,
                    Common.Config.ClientConfig.Instance().RemoteAddress + FaultCodeServiceProxy.serviceName)
        {
            // 添加通道故障事件
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        #endregion

        #region 私用方法

        /// <summary>
        /// Raised when the channel faults; no action is taken here.
        /// </summary>
        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #endregion

        #region 接口实现

        public void CreateFault(FaultCodeInfo dto)
        {
            // Each call gets a new controller from the factory. Because the check comes before the
            // channel call, a check that throws stops the request from being sent.
            Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("FaultCode", "Add");
            Channel.CreateFault(dto);
        }

        /// <summary>
        /// The list path performs the same Add permission check as single creation.
        /// </summary>
        public void CreateFaultList(IList<FaultCodeInfo> areaInfos)
        {
            Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("FaultCode", "Add");
            Channel.CreateFaultList(areaInfos);
        }

        public void DeleteFault(int id)
        {
            // Delete is checked under its own action name, separate from Add and Update.
            Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("FaultCode", "Delete");
            Channel.DeleteFault(id);
        }

        public void UpdateFault(FaultCodeInfo dto)
        {
            Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("FaultCode", "Update");
            Channel.UpdateFault(dto);
        }

        public FaultCodePackInfo GetFaultPackInfo(int id)
        {
            // Reads carry no permission check in this proxy.
            return Channel.GetFaultPackInfo(id);
        }

        public DataResponse<FaultCodeInfo> FindFaultInfo(FaultCodeFindRequest findRequest)
        {
            return Channel.FindFaultInfo(findRequest);
        }

        /// <summary>
        /// Takes the same request type as FindFaultInfo but returns a byte array passed through
        /// unchanged, in a layout set by the service.
        /// </summary>
        public byte[] FindFaultCodeAsBytes(FaultCodeFindRequest findRequest)
        {
        return Channel.FindFaultCodeAsBytes(findRequest);
        }
        #endregion
    }
}
