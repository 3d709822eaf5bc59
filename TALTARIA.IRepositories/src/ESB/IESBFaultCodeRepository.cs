/*
 * Repository for ESBFaultCode entries keyed by int, which are addressed by the pair of Brand and
 * HitchCode, either as an existence test or to fetch the entry.
 */
using Infrastructure.Domain;
using TALTARIA.Models.ESB;

namespace TALTARIA.IRepositories.ESB
{
    public interface IESBFaultCodeRepository : IRepositoryExtra<ESBFaultCode, int>
    {
        /// <summary>
        /// 是否存在爱施宝故障原因码
        /// </summary>
        bool BeExitESBFaultCode(string Brand, string HitchCode);

        /// <summary>
        /// 获取爱施宝故障原因码
        /// </summary>
        ESBFaultCode GetESBFaultCode(string Brand, string HitchCode);
    }
}
