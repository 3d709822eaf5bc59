/*
 * Client-side WCF proxy for the remote Apple symptom service, built on ClientBase; the endpoint
 * name and the address suffix both come from serviceName. Only symptom creation runs an access
 * check, on resource "AppleSymptom" with action "Add". The pack lookups, the find call and the
 * EEECode lookup forward their arguments to the channel unchanged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Collections.Generic;


using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.BaseData;
using TALTARIA.Common.Permissions;
using TALTARIA.Common.Config;
namespace TALTARIA.ServiceProxy.BaseData
{
    public class AppleSymptomServiceProxy : ClientBase<IAppleSymptomService>, IAppleSymptomService
    {
        private const string serviceName = "AppleSymptomService";
        public AppleSymptomServiceProxy()
            : base(serviceName, TALTARIA.Common.Config.ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {

        }

        public IList<TALTARIA.IServices.DTO.AppleSymptomWithDetailInfo> CreateAppleSymptoms(TALTARIA.IServices.DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, string DeviceType, string serialNumber)
        {
            // The check precedes the remote call, so a check that throws keeps the session,
            // employee, device type and serial number from being sent.
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleSymptom", "Add");
            // The created symptoms come back as the list the service returns, passed through as
            // is.
            return Channel.CreateAppleSymptoms(_AppleSessonInfo, EmployeeID, DeviceType, serialNumber);
        }

        public TALTARIA.IServices.DTO.AppleSymptomPackInfo GetAppleSymptomPackInfo(int id)
        {
            return Channel.GetAppleSymptomPackInfo(id);
        }
        public DataResponse<TALTARIA.IServices.DTO.AppleSymptomInfo> FindAppleSymptom(TALTARIA.IServices.DTO.AppleSymptomFindRequest findRequest)
        {
            return Channel.FindAppleSymptom(findRequest);
        }
        public IList<TALTARIA.IServices.DTO.AppleSymptomPackInfo> FindAppleSymptomPackInfos(string DeviceType)
        {
            return Channel.FindAppleSymptomPackInfos(DeviceType);
        }
        public IList<AppleSymptomWithDetailInfo> FindAppleSymptomsByEEECode(string EEECode)
        {
            return Channel.FindAppleSymptomsByEEECode(EEECode);
        }
    }
}
