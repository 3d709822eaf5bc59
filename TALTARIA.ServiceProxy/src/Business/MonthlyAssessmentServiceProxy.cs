/*
 * Client-side WCF proxy for the remote MonthlyAssessment service, offering list create, delete and
 * find. None of the three runs an access check; each forwards its argument to the channel
 * unchanged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Collections.Generic;


using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;
using TALTARIA.Common.Permissions;
using TALTARIA.Common.Config;
namespace TALTARIA.ServiceProxy.Business
{
    public class MonthlyAssessmentServiceProxy : ClientBase<IMonthlyAssessmentService>, IMonthlyAssessmentService
    {
        private const string serviceName = "MonthlyAssessmentService";
        public MonthlyAssessmentServiceProxy()
            : base(serviceName, TALTARIA.Common.Config.ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Despite the parameter name, the list holds MonthlyAssessmentInfo items; it is sent whole
        /// in one call.
        /// </summary>
        public void CreateMonthlyAssessmentList(IList<TALTARIA.IServices.DTO.MonthlyAssessmentInfo> NodeBrandInfos){
            Channel.CreateMonthlyAssessmentList(NodeBrandInfos);
        }
        /// <summary>
        /// Deletes by id with no access check in the proxy.
        /// </summary>
        public void DeleteMonthlyAssessment(int id){
            Channel.DeleteMonthlyAssessment(id);
        }
	    public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.MonthlyAssessmentInfo> FindMonthlyAssessment(TALTARIA.IServices.DTO.MonthlyAssessmentFindRequest findRequest)
        {
            return Channel.FindMonthlyAssessment(findRequest);
        }
    }
}
