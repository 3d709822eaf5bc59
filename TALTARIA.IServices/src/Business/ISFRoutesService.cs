/*
 * Defines a one-operation WCF contract that returns a list of SFRoutesInfo for an AcceptID and a
 * mailNo.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO.BaseData;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business {
    [ServiceContract]
    public interface ISFRoutesService {
        [OperationContract]
        IList<SFRoutesInfo> GetSFRoutesInfoList(int AcceptID, string mailNo);
    }
}
