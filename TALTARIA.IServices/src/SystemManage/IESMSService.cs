using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.SystemManage 
{
    /// <summary>
    /// SMS contract. It has the same operations as ISysavioSMSService, so any change to one should
    /// be mirrored in the other.
    /// </summary>
    [ServiceContract]
    public interface IESMSService 
    {
        /// <summary>
        /// Stores SMS info for a phone. RemoveSMSInfo and GetSMSInfo use the phone number as the
        /// lookup key.
        /// </summary>
        [OperationContract]
        void AddSMSInfo(ESMSInfo dto);
        [OperationContract]
        void RemoveSMSInfo(string phone);
        [OperationContract]
        ESMSInfo GetSMSInfo(string phone);
        [OperationContract]
        void ClearSMSInfo();
        [OperationContract]
        string SendSMS(ESMSInfo dto, string msg);
        [OperationContract]
        void SendSMSTwo(string MobileNo,string msg);
    }



  

}
