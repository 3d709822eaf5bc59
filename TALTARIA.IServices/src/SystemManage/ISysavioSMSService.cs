/*
 * Declares an SMS contract keyed by phone number. It stores, fetches, removes or clears ESMSInfo
 * entries, and sends messages.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.SystemManage 
{
    [ServiceContract]
    public interface ISysavioSMSService 
    {
        [OperationContract]
        void AddSMSInfo(ESMSInfo dto);
        [OperationContract]
        void RemoveSMSInfo(string phone);
        [OperationContract]
        ESMSInfo GetSMSInfo(string phone);
        [OperationContract]
        void ClearSMSInfo();
        /// <summary>
        /// Returns a string, unlike SendSMSTwo, which sends to a bare mobile number and returns
        /// nothing.
        /// </summary>
        [OperationContract]
        string SendSMS(ESMSInfo dto, string msg);
        [OperationContract]
        void SendSMSTwo(string MobileNo,string msg);
    }



  

}
