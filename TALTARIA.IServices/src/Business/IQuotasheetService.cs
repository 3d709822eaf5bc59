/*
 * Defines the WCF contract for quota sheets. Save and Create take a QuotasheetPackInfo and return
 * the QuotasheetInfo, and Update takes the same pack but returns nothing. Other operations cover
 * cancel by ID, three kinds of paged search, import validation, bulk creation and lookups by admin
 * and dealer node. UpdateQuoasheetInfo sends two header lists and a detail list in one call.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business {
    [ServiceContract]
    public interface IQuotasheetService {

        /// <summary>
        /// Save returns a QuotasheetInfo, while Update with the same pack type returns nothing.
        /// </summary>
        [OperationContract]
        QuotasheetInfo Save(QuotasheetPackInfo dto);

        [OperationContract]
        void Update(QuotasheetPackInfo dto);

        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="dto">定额单信息</param>
        [OperationContract]
        QuotasheetInfo Create(QuotasheetPackInfo dto);

        /// <summary>
        /// 作废
        /// </summary>
        [OperationContract]
        QuotasheetInfo Cancel(int id);

        /// <summary>
        /// 获取定额单列表
        /// </summary>
        [OperationContract]
        DataResponse<QuotasheetInfo> FindAll(QuotasheetFindRequest findRequest);

        [OperationContract]
        DataResponse<QuotaSheetViewInfo> FindQuotaSheet(QuotasheetFindRequest findRequest);

        [OperationContract]
        DataResponse<QuotaSheetViewInfo> FindMyQutoSheet(QuotasheetFindRequest findRequest);

        [OperationContract]
        QuotasheetInfo FindById(int id);

        /// <summary>
        /// nodename and dealername are integers here, even though their names say name; the year
        /// and state are strings.
        /// </summary>
        [OperationContract]
        bool ValidateImportInfo(int nodename, int dealername, string year, string state);

        [OperationContract]
        void CreateList(IList<QuotasheetInfo> listinfo);

        /// <summary>
        /// Takes admin and dealer names as strings and returns an int ID.
        /// GetEntityByAdminNodeDealerNode instead takes integer IDs and returns the whole entity.
        /// </summary>
        [OperationContract]
        int GetIDByAdminNodeDealerNode(string adminname,string dealername);

        [OperationContract]
        QuotasheetInfo GetEntityByAdminNodeDealerNode(int adminid, int dealerid);

        /// <summary>
        /// Three lists arrive in one request: two of QuotasheetInfo and one of QuotasheetDtlInfo.
        /// </summary>
        [OperationContract]
        void UpdateQuoasheetInfo(IList<QuotasheetInfo> list, IList<QuotasheetInfo> list2, IList<QuotasheetDtlInfo> dtllist);

        [OperationContract]
        IEnumerable<NodeInfo> GetNodeListByState(string state);
    }
}
