/*
 * Defines the WCF contract for VIP members. It covers search, a pack by ID, VIP types for a list
 * of IDs, create and update, lookups by phone or openid, a password update by phone and a login
 * check.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;

namespace TALTARIA.IServices.Business {
    [ServiceContract]
    public interface IVIPService
    {
        [OperationContract]
        DataResponse<VIPInfo> FindVIP(VIPFindRequest findRequest);

        [OperationContract]
        VIPPackInfo GetVIPPackInfoByID(int id);

        [OperationContract]
        IEnumerable<VIPTypeInfo> GetVipTypeByVipID(List<int> ids);

        [OperationContract]
        void CreateVIP(VIPPackInfo dto);

        [OperationContract]
        void UpdateVIP(VIPPackInfo dto);

        /// <summary>
        /// Returns an int for a phone, while FindByPhone returns the whole VIPPackInfo.
        /// </summary>
        [OperationContract]
        int FindByMobilePhone(string phone);

        [OperationContract]
        VIPPackInfo FindByPhone(string mobilePhone);     

        [OperationContract]
        void UpdatePwdByPhone(string mobilePhone,string pwd);

        /// <summary>
        /// Returns only a bool for the phone and pwd pair.
        /// </summary>
        [OperationContract]
        bool Login(string phone,string pwd);

        [OperationContract]
        string GetPhoneByOpendID(string openid);

        [OperationContract]
        int FindByOpenid(string openid);
    }
}
