/*
 * WCF contract for material items. It covers a general find and a refund find, bulk send-out and
 * delete of MaterialInfo sequences, and IMEI and MSN correction by id. It also covers lookup by
 * IMEI or by accept id, and reading a price limit.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Stocks
{
    [ServiceContract]
    public interface IMaterialService
    {
        [OperationContract]
        DataResponse<MaterialViewInfo> FindMaterial(MaterialFindRequest findRequest);

        [OperationContract]
        DataResponse<MaterialViewInfo> FindMaterialForRefund(MaterialFindRequest findRequest);

        [OperationContract]
        void SendOut(IEnumerable<MaterialInfo> materialInfos);

        [OperationContract]
        void Delete(IEnumerable<MaterialInfo> materialInfos);
        [OperationContract]
        void UpdateIMEI(int id, string newIMEI, string newMSN);

        //读取A4单个产品价格不含税价格
        [OperationContract]
        decimal getMaterialPriceLimit();

        /// <summary>
        /// The IMEI lookup returns StockIMEIInfo, not MaterialInfo.
        /// </summary>
        [OperationContract]
        StockIMEIInfo FindByIMEI(string imei);

        [OperationContract]
        IList<MaterialInfo> getMaterialInfosByAcceptID(int AcceptID);
    }
}
