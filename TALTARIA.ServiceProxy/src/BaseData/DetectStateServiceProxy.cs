/*
 * Sends detection-state calls through a WCF channel whose endpoint is chosen by serviceName in the
 * client configuration. Reads go straight through, and writes return nothing, so a caller can only
 * learn of failure from an exception raised by CheckAcl or by the channel.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.BaseData;
using TALTARIA.IServices.DTO;

namespace TALTARIA.ServiceProxy.BaseData
{
    /// <summary>
    /// WCF client for detection states. Create (single and list), update and delete check the "DetectState"
    /// permissions before calling the service.
    /// </summary>
    public class DetectStateServiceProxy : ClientBase<IDetectStateService>, IDetectStateService
    {
        private const string serviceName = "DetectStateService";

        /// <summary>
        /// The address is RemoteAddress followed directly by "DetectStateService". Reading Channel
        /// here creates the channel, so its Faulted event can be subscribed before any call is
        /// made.
        /// </summary>
        public DetectStateServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IDetectStateService 成员

        public void CreateDetectState(DetectStateInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("DetectState", "Add");
            Channel.CreateDetectState(dto);
        }

        public void CreateDetectStateList(IList<DetectStateInfo> detectStateInfos)
        {
            // The list goes to the service in one call, after the "Add" check on "DetectState".
            AccessControllerFactory.CreateAccessController().CheckAcl("DetectState", "Add");
            Channel.CreateDetectStateList(detectStateInfos);
        }

        public void DeleteDetectState(int id)
        {
            // The check runs first, so a delete that fails CheckAcl with an exception never
            // reaches the service.
            AccessControllerFactory.CreateAccessController().CheckAcl("DetectState", "Delete");
            Channel.DeleteDetectState(id);
        }

        public void UpdateDetectState(DetectStateInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("DetectState", "Update");
            Channel.UpdateDetectState(dto);
        }

        /// <summary>
        /// A plain read with no permission check. It returns the service's pack object for the
        /// given id.
        /// </summary>
        public DetectStatePackInfo GetDetectStatePackInfo(int id)
        {
            return Channel.GetDetectStatePackInfo(id);
        }

        /// <summary>
        /// A filtered search whose paging or criteria live in findRequest. The response object is
        /// returned exactly as the service built it.
        /// </summary>
        public IServices.DataResponse<DetectStateInfo> FindDetectState(DetectStateFindRequest findRequest)
        {
            return Channel.FindDetectState(findRequest);
        }
        #endregion
    }
}
