/*
 * Extends the generic repository contracts for Member with phone and open id lookups, a password
 * update by phone and a login check returning bool.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    public interface IVIPRepository : IRepository<Member, int>, IRepositoryExtra<Member, int>
    {
        int FindByMobilePhone(string mobilePhone);

        Member FindByPhone(string mobilePhone);

        void UpdatePwdByPhone(string mobilePhone,string pwd);

        bool Login( string phone,string pwd );

        string GetPhoneByOpendID( string openid );

        int FindByOpenid(string openid);
    }
}
