/*
 * WCF service contracts for ESB data: fault codes, products, links to K9 products, and nodes with
 * their employee and upload records. Most operations follow one shape: create, update, delete by
 * int id, get one record, and a Find that takes a type-specific find request and returns
 * DataResponse<T>. Batch creation comes either as an IList of DTOs or, for products, as a byte
 * array. The implementation sets the format of that byte array.
 */
using TALTARIA.IServices.DTO.ESB;
using System.Collections.Generic;
using System.ServiceModel;

namespace TALTARIA.IServices.ESB
{
    /// <summary>
    /// The get operation returns a pack type, ESBFaultCodePackInfo, while Find returns flat
    /// ESBFaultCodeInfo rows.
    /// </summary>
    [ServiceContract]
    public interface IESBFaultCodeService
    {
        [OperationContract]
        void CreateESBFaultCode(ESBFaultCodeInfo dto);

        /// <summary>
        /// This sends many fault codes in one WCF round trip instead of one call per record.
        /// </summary>
        [OperationContract]
        void CreateESBFaultCodeList(IList<ESBFaultCodeInfo> ESBFaultCodeInfoList);

        [OperationContract]
        void DeleteESBFaultCode(int id);

        [OperationContract]
        void UpdateESBFaultCode(ESBFaultCodeInfo dto);

        [OperationContract]
        ESBFaultCodePackInfo GetESBFaultCodePackInfo(int id);

        [OperationContract]
        DataResponse<ESBFaultCodeInfo> FindESBFaultCode(ESBFaultCodeFindRequest findRequest);
    }

    /// <summary>
    /// The product contract offers three ways to create records: one DTO, an IList of DTOs, or a
    /// byte array.
    /// </summary>
    [ServiceContract]
    public interface IESBProductService
    {
        [OperationContract]
        void CreateESBProduct(ESBProductInfo dto);

        [OperationContract]
        void CreateList(IList<ESBProductInfo> list);

        [OperationContract]
        void DeleteESBProduct(int id);

        [OperationContract]
        void UpdateESBProduct(ESBProductInfo dto);

        [OperationContract]
        ESBProductInfo GetESBProductInfo(int id);

        [OperationContract]
        DataResponse<ESBProductInfo> FindESBProduct(ESBProductFindRequest findRequest);

        /// <summary>
        /// The list arrives already encoded as bytes. The contract does not describe the encoding,
        /// so a client must produce exactly what the implementation decodes.
        /// </summary>
        [OperationContract]
        void CreateListAsBytes(byte[] list);
    }

    /// <summary>
    /// Unlike the other ESB contracts here, this one has no delete operation.
    /// </summary>
    [ServiceContract]
    public interface IESBLinkProductService
    {
        [OperationContract]
        DataResponse<ESBLinkK9ProductInfo> FindLinkProduct(ESBLinkProductFindRequest findRequest);

        [OperationContract]
        void CreatLinkProduct(ESBLinkK9ProductInfo dto);

        [OperationContract]
         void UpdateLinkProduct(ESBLinkK9ProductInfo dto);

        [OperationContract]
        ESBLinkK9ProductInfo GetESBLinkProductInfo(int id);
    }

    /// <summary>
    /// Create and update take ESBNodePackInfo, while Find returns flat ESBNodeInfo rows.
    /// </summary>
    [ServiceContract]
    public interface IESBNodeService
    {
        [OperationContract]
        void CreateESBNode(ESBNodePackInfo dto);

        [OperationContract]
        void DeleteESBNode(int id);

        [OperationContract]
        void UpdateESBNode(ESBNodePackInfo dto);

        /// <summary>
        /// This operation and the two upload operations take only an int id and return void. A
        /// caller learns of a failure only through a WCF fault.
        /// </summary>
        [OperationContract]
        void InitESBNodeStock(int id);

        [OperationContract]
        ESBNodePackInfo GetESBNodeInfo(int id);

        [OperationContract]
        void UploadESBNode(int esbNodeID);

        [OperationContract]
        void UploadESBEmployee(int esbNodeID);

        [OperationContract]
        DataResponse<ESBNodeInfo> FindESBNode(ESBNodeFindRequest findRequest);

        /// <summary>
        /// Each upload history (employee, node, BeiJi, BeiPin) has its own find request type and
        /// row type.
        /// </summary>
        [OperationContract]
        DataResponse<ESBEmployeeUploadInfo> FindEmployeeUpload(ESBEmployeeUploadFindRequest findRequest);

        [OperationContract]
        DataResponse<ESBNodeUploadInfo> FindNodeUpload(ESBNodeUploadFindRequest findRequest);

        [OperationContract]
        DataResponse<ESBBeiJiUploadInfo> FindBeiJiUpload(ESBBeiJiUploadFindRequest findRequest);

        [OperationContract]
        DataResponse<ESBBeiPinUploadInfo> FindBeiPinUpload(ESBBeiPinUploadFindRequest findRequest);
    }
}
