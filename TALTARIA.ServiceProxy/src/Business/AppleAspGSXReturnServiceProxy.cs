/*
 * Client-side WCF proxy for Apple GSX parts-return operations, using AppleGSXRemoteAddress plus
 * the service name as its endpoint. It has its own GetSession, and each of the four return
 * operations takes an AppleSessonInfo and an employee ID. Only the pending-parts listing runs a
 * client-side ACL check; label printing and the bulk registrations go straight to the channel.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Transactions;
using System.ServiceModel;
using TALTARIA.Common;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;

using TALTARIA.IServices.DTO;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO.AppleGSX;

namespace TALTARIA.ServiceProxy.Business
{
    public class AppleAspGSXReturnServiceProxy : ClientBase<IAppleAspGSXReturnService>, IAppleAspGSXReturnService
    {
        const string serviceName = "AppleAspGSXReturnService";
        public AppleAspGSXReturnServiceProxy()
            : base(serviceName, ClientConfig.Instance().AppleGSXRemoteAddress + serviceName)
        {
            (this.Channel as System.ServiceModel.ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        public AppleSessonInfo GetSession(string MacAddress, int EmployeeID)
        {
            return Channel.GetSession(MacAddress, EmployeeID);
        }
        void Proxy_Faulted(object sender, EventArgs e)
        {
        }




        public IList<PartsPendingInfo> FetchPartsPendingInfos(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string repairType)
        {
            // The PartsPendingReturn List check runs before the request, so an exception from it
            // means no pending-parts data is fetched.
            AccessControllerFactory.CreateAccessController().CheckAcl("PartsPendingReturn", "List");
            return Channel.FetchPartsPendingInfos(_AppleSessonInfo, EmployeeID, repairType);
        }

        public byte[] PrintReturnLabel(AppleSessonInfo _AppleSessonInfo, int EmployeeID, IList<ReturnLabelRequestData> ReturnLabelRequestDatas)
        {
            // All requested labels go in one call, and the result comes back as a raw byte array
            // that is passed to the caller undecoded.
            return Channel.PrintReturnLabel(_AppleSessonInfo, EmployeeID, ReturnLabelRequestDatas);
        }

        public string RegisterPartsForBulkReturn(AppleSessonInfo _AppleSessonInfo, int EmployeeID, BulkPartsRegistrationInfo BulkPartsRegistration)
        {
            return Channel.RegisterPartsForBulkReturn(_AppleSessonInfo, EmployeeID, BulkPartsRegistration);
        }

        /// <summary>
        /// Takes the same parameters as RegisterPartsForBulkReturn but calls a distinct service
        /// operation; the proxy does no routing between the two.
        /// </summary>
        public string RegisterPartsForWHUBulkReturn(AppleSessonInfo _AppleSessonInfo, int EmployeeID, BulkPartsRegistrationInfo BulkPartsRegistration)
        {
            return Channel.RegisterPartsForWHUBulkReturn(_AppleSessonInfo, EmployeeID, BulkPartsRegistration);
        }


    }
}
