/*
 * Client proxy for the pickup-reservation service; it forwards every call unchanged over a WCF
 * channel and returns the service's result. Its endpoint address is built from ClientConfig's
 * AppleGSXRemoteAddress rather than RemoteAddress, so it targets a separately configured host. No
 * method performs a permission check. The status calls (arrived, cancelled, delayed, no-show) each
 * take the reservation DTO and a modifier name, while the lookups by number or phone return
 * untyped object lists.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TALTARIA.Common.Config;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;
using Infrastructure;


namespace TALTARIA.ServiceProxy.Business
{
    /// <summary>
    /// The AppleReservationService service client.
    /// </summary>
    public class AppleReservationServiceProxy : ClientBase<IAppleReservationService>, IAppleReservationService
    {
        /// <summary>
        /// Serves as the endpoint configuration name and as the suffix appended to the GSX base
        /// address.
        /// </summary>
        private const string serviceName = "AppleReservationService";
    #region ctor


        /// <summary>
        /// Changing RemoteAddress in ClientConfig does not move this proxy, because only
        /// AppleGSXRemoteAddress is used; the service name is appended with no separator added.
        /// </summary>
        public AppleReservationServiceProxy()
            : base(serviceName, ClientConfig.Instance().AppleGSXRemoteAddress + serviceName)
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
        /// 查找AppleReservation单
        /// </summary>
        /// <param name="findRequest">查找条件</param>
        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.AppleGSX.AppleReservationInfo> FindAppleReservation(TALTARIA.IServices.DTO.AppleReservationFindRequest findRequest)
        {
            // Returns the typed DataResponse of reservation DTOs as received from the service.
            return this.Channel.FindAppleReservation(findRequest);
        }
        

                
        /// <summary>
        /// Apple上门取机预约-浏览信息-json格式
        /// </summary>
        /// <param name="findRequest">查找条件</param>
        public byte[] FindAppleReservationAsBytes(TALTARIA.IServices.DTO.AppleReservationFindRequest findRequest)
        {
            // Uses the same request type as FindAppleReservation but returns the raw byte array
            // from the service; decoding it is left to the caller.
            return this.Channel.FindAppleReservationAsBytes(findRequest);
        }
        

        #endregion
            #region 自定义服务方法

                        /// <summary>
            /// GSX已取机
            /// </summary>
            /// <param name="_AppleReservationInfo"></param>
            /// <param name="dispatchId"></param>
            public void AppleReservationArrived(TALTARIA.IServices.DTO.AppleGSX.AppleReservationInfo _AppleReservationInfo, string dispatchId, string Modifier, string ArriveNote)
            {
                // dispatchId, Modifier and ArriveNote are sent alongside the whole reservation DTO
                // as given.
                this.Channel.AppleReservationArrived(_AppleReservationInfo, dispatchId, Modifier, ArriveNote);
            }


                        /// <summary>
            /// GSX已取消预约单
            /// </summary>
            /// <param name="_AppleReservationInfo"></param>
            /// <param name="cancelReason"></param>
            /// <param name="Modifier"></param>
            public void AppleReservationCancelled(TALTARIA.IServices.DTO.AppleGSX.AppleReservationInfo _AppleReservationInfo, string cancelReason, string Modifier)
            {
                // The DTO is sent whole with cancelReason, so the service sees every field the
                // caller set.
                this.Channel.AppleReservationCancelled(_AppleReservationInfo, cancelReason, Modifier);
            }


                        /// <summary>
            /// Apple上门取机预约--延期
            /// </summary>
            /// <param name="_AppleReservationInfo"></param>
            public void AppleReservationDelay(TALTARIA.IServices.DTO.AppleGSX.AppleReservationInfo _AppleReservationInfo, string Modifier)
            {
                // Delay sends only the DTO and the modifier; any new time must already be set on
                // the DTO.
                this.Channel.AppleReservationDelay(_AppleReservationInfo, Modifier);
            }


                        /// <summary>
            /// GSX爽约
            /// </summary>
            /// <param name="_AppleReservationInfo"></param>
            public void AppleReservationNoShow(TALTARIA.IServices.DTO.AppleGSX.AppleReservationInfo _AppleReservationInfo, string Modifier)
            {
                this.Channel.AppleReservationNoShow(_AppleReservationInfo, Modifier);
            }


                        /// <summary>
            /// 创建预约单
            /// </summary>
            /// <param name="_CreateAppleReservationInfo"></param>
            /// <param name="shipToCode"></param>
            public string CreateAppleReservation(int NodeID, string shipToCode, string Modifier, TALTARIA.IServices.DTO.AppleGSX.CreateAppleReservationInfo _CreateAppleReservationInfo)
            {
                // Unlike the DTO-first reservation methods, node, ship-to code and modifier come
                // before the DTO here; the service's string result is returned unchanged.
                return this.Channel.CreateAppleReservation(NodeID, shipToCode, Modifier, _CreateAppleReservationInfo);
            }


                        /// <summary>
            /// 用户取自己指定预约单单号的单（公众号查询）
            /// </summary>
            /// <param name="reservationid"></param>
            public System.Collections.Generic.IList<object> GetMyOrderByNo(string reservationid)
            {
                // Elements are typed as object, so callers must cast or inspect them; the proxy
                // adds no typing.
                return this.Channel.GetMyOrderByNo(reservationid);
            }


                        /// <summary>
            /// 用户取绑定的手机号的单（公众号）
            /// </summary>
            /// <param name="phone"></param>
            public System.Collections.Generic.IList<object> GetOrderListByPhone(string phone)
            {
                // Same untyped list shape as GetMyOrderByNo, selected by phone number.
                return this.Channel.GetOrderListByPhone(phone);
            }


                        /// <summary>
            /// 用户取绑定的手机号指定状态的单（公众号）
            /// </summary>
            /// <param name="phone"></param>
            /// <param name="status"></param>
            public System.Collections.Generic.IList<object> GetOrderListByPhoneStatus(string phone, string status)
            {
                // Adds a status string to the phone lookup; the status value is not checked here.
                return this.Channel.GetOrderListByPhoneStatus(phone, status);
            }


                        /// <summary>
            /// 上传GSX检测截图
            /// </summary>
            /// <param name="_AppleSessonInfo"></param>
            public void UpdateAppleReservationByGSX(TALTARIA.IServices.DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo)
            {
                // Takes a session DTO rather than a reservation DTO and forwards it as is.
                this.Channel.UpdateAppleReservationByGSX(_AppleSessonInfo);
            }


        #endregion

    }
}
