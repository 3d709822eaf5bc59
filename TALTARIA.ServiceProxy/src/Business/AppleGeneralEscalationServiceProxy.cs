/*
 * Creates, updates, searches and reads Apple general escalations through a remote WCF service
 * reached at the shared configured base address plus this service's name. Create and update are
 * gated by "GeneralEscalation" permissions with matching action names. The search call takes only
 * a request object and no session, while the detail and summary reads use a session from
 * GetSession.
 */
using TALTARIA.Common.Config;
using TALTARIA.IServices;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.AppleGSX;
using TALTARIA.Common.Permissions;
using System.ServiceModel;

namespace TALTARIA.ServiceProxy.Business
{
    public class AppleGeneralEscalationServiceProxy : ClientBase<IAppleGeneralEscalationService>, IAppleGeneralEscalationService
    {
        private const string serviceName = "AppleGeneralEscalationService";

        /// <summary>
        /// The service name is appended directly to the configured base address, and it must match
        /// a configured client endpoint. Reading Channel creates the channel at construction.
        /// </summary>
        public AppleGeneralEscalationServiceProxy()
            : base(serviceName, ClientConfig.Instance().AppleGSXRemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += new System.EventHandler(Proxy_Faulted);
        }

        private void Proxy_Faulted(object sender, System.EventArgs e)
        {
        } 
        public AppleSessonInfo GetSession(string MacAddress, int EmployeeID)
        {
            return Channel.GetSession(MacAddress, EmployeeID);
        }

        /// <summary>
        /// CheckAcl runs before the remote call, so a check that throws means no escalation is
        /// created. AppleAspGSXServiceProxy exposes a same-named method without this check.
        /// </summary>
        public string CreateGeneralEscalation(AppleSessonInfo _AppleSessonInfo, int EmployeeID, CreateGeneralEscalation _CreateGeneralEscalation)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("GeneralEscalation", "Create");
            return Channel.CreateGeneralEscalation(_AppleSessonInfo, EmployeeID, _CreateGeneralEscalation);
        }

        /// <summary>
        /// Updates need their own "GeneralEscalation"/"Update" right, separate from create.
        /// </summary>
        public string UpdateGeneralEscalation(AppleSessonInfo _AppleSessonInfo, int EmployeeID, UpdateGeneralEscalation _UpdateGeneralEscalation)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("GeneralEscalation", "Update");
            return Channel.UpdateGeneralEscalation(_AppleSessonInfo, EmployeeID, _UpdateGeneralEscalation);
        }

        /// <summary>
        /// The only operation here that takes no AppleSessonInfo or employee ID. The search
        /// criteria travel entirely in findRequest, and results come back wrapped in DataResponse.
        /// </summary>
        public DataResponse<AppleGeneralEscalationInfo> FindAppleGeneralEscalation(AppleGeneralEscalationFindRequest findRequest)
        {
            return Channel.FindAppleGeneralEscalation(findRequest);
        }

        public GeneralEscalationDetailsInfo GetGeneralEscalationDetails(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string escalationId)
        {
            return Channel.GetGeneralEscalationDetails(_AppleSessonInfo, EmployeeID, escalationId);
        }

        public GeneralEscalationDetailsInfo GetGeneralEscalationSummary(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string escalationId)
        {
            return Channel.GetGeneralEscalationSummary(_AppleSessonInfo, EmployeeID, escalationId);
        }
    }
}
