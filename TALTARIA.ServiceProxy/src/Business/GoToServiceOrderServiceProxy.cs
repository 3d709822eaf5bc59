/*
 * Client proxy for the on-site service order flow. Each method forwards the order DTO and an
 * optional employee over a WCF channel addressed at the configured base address plus the service
 * name, and returns the service's string result. Only GoToServiceCancel2 and GoToServiceSuccee2
 * check the "GoToServiceOrder"/"Update" permission first; their counterparts without the 2 call
 * the service directly.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TALTARIA.Common.Config;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO;
using Infrastructure;


namespace TALTARIA.ServiceProxy.Business
{
    /// <summary>
    /// The GoToServiceOrderService service client.
    /// </summary>
    public class GoToServiceOrderServiceProxy : ClientBase<IGoToServiceOrderService>, IGoToServiceOrderService
    {
        /// <summary>
        /// Used as endpoint configuration name and address suffix.
        /// </summary>
        private const string serviceName = "GoToServiceOrderService";
    #region ctor


        public GoToServiceOrderServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            // Hook up the Faulted event
            ((ICommunicationObject)this.Channel).Faulted += new EventHandler(Proxy_Faulted);
        }



    #endregion
        #region void Proxy_Faulted(object sender, EventArgs e)

		/// <summary>
		/// Handles the Faulted event of the channel.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }



        #endregion
        #region void Proxy_method

                        
                /// <summary>
        /// 查找GoToServiceOrder单
        /// </summary>
        /// <param name="findRequest">查找条件</param>
        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.Business.GoToServiceOrderInfo> FindRequest(TALTARIA.IServices.DTO.Business.GoToServiceOrderFindRequest findRequest)
        {
            // Forwards the find request without a permission check.
            return this.Channel.FindRequest(findRequest);
        }
        

                
        /// <summary>
        /// 根据id查找GoToServiceOrderInfo
        /// </summary>
        public TALTARIA.IServices.DTO.Business.GoToServiceOrderInfo FindByID(int id)
        {
            return this.Channel.FindByID(id);
        }
        

                
        /// <summary>
        /// 提交预约订单
        /// </summary>
        /// <param name="dto">dto对象</param>
        public string GoToService(TALTARIA.IServices.DTO.Business.GoToServiceOrderInfo dto, TALTARIA.IServices.DTO.EmployeeInfo employee = null)
        {
            // employee defaults to null. C# takes a default from the type the call is made
            // through, so calls via the interface use the interface's default, not this one.
            return this.Channel.GoToService(dto, employee);
        }
        

                
        /// <summary>
        /// 取消预约订单
        /// </summary>
        /// <param name="dto">dto对象</param>
        public string GoToServiceCancel(TALTARIA.IServices.DTO.Business.GoToServiceOrderInfo dto, TALTARIA.IServices.DTO.EmployeeInfo employee = null)
        {
            // No permission check, unlike GoToServiceCancel2, which takes the same arguments.
            return this.Channel.GoToServiceCancel(dto, employee);
        }
        

                
        /// <summary>
        /// 后台取消预约订单
        /// </summary>
        /// <param name="dto">dto对象</param>
        public string GoToServiceCancel2(TALTARIA.IServices.DTO.Business.GoToServiceOrderInfo dto, TALTARIA.IServices.DTO.EmployeeInfo employee = null)
        {
            // Same arguments as GoToServiceCancel, but a separate operation that is sent only
            // after the "Update" check.
            TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("GoToServiceOrder", "Update");
            return this.Channel.GoToServiceCancel2(dto, employee);
        }
        

                
        /// <summary>
        /// 完成预约
        /// </summary>
        /// <param name="dto">dto对象</param>
        public string GoToServiceSuccee(TALTARIA.IServices.DTO.Business.GoToServiceOrderInfo dto, TALTARIA.IServices.DTO.EmployeeInfo employee = null)
        {
            // No permission check, unlike GoToServiceSuccee2.
            return this.Channel.GoToServiceSuccee(dto, employee);
        }
        

                
        /// <summary>
        /// 后台完成预约
        /// </summary>
        /// <param name="dto">dto对象</param>
        public string GoToServiceSuccee2(TALTARIA.IServices.DTO.Business.GoToServiceOrderInfo dto, TALTARIA.IServices.DTO.EmployeeInfo employee = null)
        {
            // Shares the "Update" check with GoToServiceCancel2.
            TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("GoToServiceOrder", "Update");
            return this.Channel.GoToServiceSuccee2(dto, employee);
        }
        

                
        /// <summary>
        /// 上门取件完成
        /// </summary>
        /// <param name="dto">dto对象</param>
        public string GoToSend(TALTARIA.IServices.DTO.Business.GoToServiceOrderInfo dto, TALTARIA.IServices.DTO.EmployeeInfo employee = null)
        {
            // GoToSend and GoToUser take identical arguments but call different service
            // operations.
            return this.Channel.GoToSend(dto, employee);
        }
        

                
        /// <summary>
        /// 上门取件完成
        /// </summary>
        /// <param name="dto">dto对象</param>
        public string GoToUser(TALTARIA.IServices.DTO.Business.GoToServiceOrderInfo dto, TALTARIA.IServices.DTO.EmployeeInfo employee = null)
        {
            return this.Channel.GoToUser(dto, employee);
        }
        

                        
                                    /// <summary>
            /// 获取TM信息
            /// </summary>
            public string GetTMData(string ServiceNo)
            {
                // Looks up by service number string and returns the service's string unchanged.
                return this.Channel.GetTMData(ServiceNo);
            }            


        #endregion

    }
}
