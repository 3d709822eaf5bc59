/*
 * Adds to the generic repository contracts four single-record lookups, each by a different string
 * key, and one argument-free void call.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    public interface IServiceInsureCardRepository : IRepository<ServiceInsureCard, int>, IRepositoryExtra<ServiceInsureCard, int>
    {
        /// <summary>
        /// 根据序列号获取对应Entity
        /// </summary>
        /// <param name="SN"></param>
        /// <returns></returns>
        ServiceInsureCard GetServiceInsureCardBySN(string SN);

        ServiceInsureCard GetServiceInsureCardByLinkSerialNo(string LinkSerialNo);

        ServiceInsureCard GetServiceInsureCardByNewSN(string NewSN);

        ServiceInsureCard GetServiceInsureCardByInsureCardNo(string InsureCardNo);

        /// <summary>
        /// Takes no arguments, so which cards it changes is decided entirely by the implementation.
        /// </summary>
        void ServiceInsureCardActivedAndExpired();
    }
}
