/*
 * WCF contract for brand device configuration records: add, delete by id, update, and two reads.
 * Add and update take BrandDeviceInfo, yet the by-id read returns BrandDevicePackInfo, a separate
 * type, while the filtered search returns DataResponse<BrandDeviceInfo>.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IBrandDeviceService
    {
        //品牌配置增
        [OperationContract]
        void CreateBrandDevice(BrandDeviceInfo dto);

        //品牌配置删
        [OperationContract]
        void DeleteBrandDevice(int id);

        //品牌配置查，根据ID查一条
        [OperationContract]
        BrandDevicePackInfo GetBrandDevicePackInfo(int id);

        //品牌配置改
        [OperationContract]
        void UpdateBrandDevice(BrandDeviceInfo dto);

        //品牌配置查，根据条件查询多条
        [OperationContract]
        DataResponse<BrandDeviceInfo> FindBrandDevice(BrandDeviceFindRequest findRequest);

    }
}
