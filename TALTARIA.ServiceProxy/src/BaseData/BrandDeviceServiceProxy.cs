/*
 * Client-side WCF proxy for the brand-device service: every interface method passes its argument
 * straight to the channel and returns the service's reply unchanged, with no local checks. The
 * constructor selects the endpoint configuration by the service name and subscribes to channel
 * faults.
 */
using TALTARIA.IServices;
using TALTARIA.IServices.BaseData;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;
using System;
using System.ServiceModel;

namespace TALTARIA.ServiceProxy.BaseData
{
    public class BrandDeviceServiceProxy : ClientBase<IBrandDeviceService>, IBrandDeviceService
    {
        #region 公共变量

        /// <summary>
        /// 服务的名称
        /// </summary>
        private const string serviceName = "BrandDeviceService";

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public BrandDeviceServiceProxy()
            : 
            base(BrandDeviceServiceProxy.serviceName,
                    Common.Config.ClientConfig.Instance().RemoteAddress + BrandDeviceServiceProxy.serviceName)
        {
            // 添加通道故障事件
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        #endregion

        #region 私用方法

        /// <summary>
        /// Raised when the channel faults; the handler takes no action, and a faulted WCF channel
        /// rejects further calls, so recovery means creating a new proxy.
        /// </summary>
        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #endregion

        #region 接口实现

        public void CreateBrandDevice(BrandDeviceInfo dto)
        {
            Channel.CreateBrandDevice(dto);
        }

        public void DeleteBrandDevice(int id)
        {
            Channel.DeleteBrandDevice(id);
        }

        public void UpdateBrandDevice(BrandDeviceInfo dto)
        {
            Channel.UpdateBrandDevice(dto);
        }

        public BrandDevicePackInfo GetBrandDevicePackInfo(int id)
        {
            return Channel.GetBrandDevicePackInfo(id);
        }

        /// <summary>
        /// Filtering is done by the service from findRequest; the DataResponse comes back as
        /// received.
        /// </summary>
        public DataResponse<BrandDeviceInfo> FindBrandDevice(BrandDeviceFindRequest findRequest)
        {
            return Channel.FindBrandDevice(findRequest);
        }
        #endregion
    }
}
