/*
 * Defines the WCF contract for monthly assessments. It creates records only as a list, deletes by
 * ID and searches with a MonthlyAssessmentFindRequest.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;
using TALTARIA.IServices.DTO.Business;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IMonthlyAssessmentService
    {
       

        [OperationContract]
        void CreateMonthlyAssessmentList(IList<MonthlyAssessmentInfo> monthList);

        [OperationContract]
        void DeleteMonthlyAssessment(int id);

        [OperationContract]
        DataResponse<MonthlyAssessmentInfo> FindMonthlyAssessment(MonthlyAssessmentFindRequest findRequest);
    }
}
