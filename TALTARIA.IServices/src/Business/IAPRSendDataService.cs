/*
 * WCF contract for APR send data. It offers a request-based search, two per-record operations that
 * return a string, and a cancel that takes a list of ids.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IAPRSendDataService
    {
        [OperationContract]
        DataResponse<APRSendDataInfo> FindAPRSendData(APRSendDataFindRequest findRequest);

        /// <summary>
        /// Takes one record id and returns a string result instead of a bool.
        /// </summary>
        [OperationContract]
        string CheckBeReceiveData(int APRSendDataID);

        [OperationContract]
        string SetAbandOndevice(int APRSendDataID);

        [OperationContract]
        void CancelAPRSendData(IList<int> APRSendDataIDs);
    }
}
