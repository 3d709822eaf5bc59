/*
 * Two FindByYearMonthly overloads: with node and brand ids it returns an int, with only the
 * year-month string it returns a list.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    using System.Collections.Generic;
    public interface IMonthlyAssessmentRepository : IRepository<MonthlyAssessment, int>, IRepositoryExtra<MonthlyAssessment, int>
    {
        int FindByYearMonthly(int nodeID,int brandID,string yearMonthly);
        IList<MonthlyAssessment> FindByYearMonthly(string yearMonthly);
    }
}
