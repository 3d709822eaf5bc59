/*
 * Repository for KPIGuaranteeBill rows keyed by int. It exposes PrepareAllNode, builds bills from
 * temporary data in two no-argument variants, and updates the return and accounting flags over a
 * date range. It also finds a single bill by factory serial number or by K9 serial number.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Reports;

namespace TALTARIA.IRepositories.Reports
{
    public interface IKPIGuaranteeBillRepository : IRepositoryExtra<KPIGuaranteeBill, int>
    {
        /// <summary>
        /// 准备网点信息
        /// </summary>
        event PrepareAllNodeEvent PrepareAllNode;

        void CreateKPIGuaranteeBillByTemp();

        void CreateKPIGuaranteeBillByTempSAM();
        /// <summary>
        /// 更新供应商没有退件为空
        /// </summary>
        void UpdateDoNotMaterialIsReturn(string startDate, string endDate);

        /// <summary>
        /// 更新供应商是否计入核算
        /// </summary>
        void UpdateDoTrueAccountingState(string startDate, string endDate);
        KPIGuaranteeBill FindByFactorySerialNo(string factorySerialNo);
        /// <summary>
        /// Lookup by TALTARIA serial number.
        /// </summary>
        KPIGuaranteeBill FindByK9SerialNo(string k9SerialNo);
    }
}
