/*
 * Client proxy for the repair-order service. Each public method implements the service contract by
 * passing its arguments unchanged to the WCF channel and returning the channel's result. Twelve
 * methods first get an access controller from the factory and check an "Accept" permission named
 * after the action, and only then send the request. The other twenty-one send directly. The
 * channel is created in the constructor, so one instance carries one channel for all its calls
 * until it faults or is closed.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TALTARIA.Common.Config;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;
using Infrastructure;


namespace TALTARIA.ServiceProxy.Business
{
    /// <summary>
    /// The AcceptService service client.
    /// </summary>
    public class AcceptServiceProxy : ClientBase<IAcceptService>, IAcceptService
    {
        /// <summary>
        /// Serves as both the endpoint configuration name and the address suffix; renaming it
        /// changes which configuration entry and which remote path the proxy uses.
        /// </summary>
        private const string serviceName = "AcceptService";
    #region ctor


        /// <summary>
        /// The binding comes from the named endpoint configuration, but the address passed here
        /// overrides it. Reading Channel in the body makes ClientBase create the channel at
        /// construction time and subscribes to its Faulted event. A faulted WCF channel rejects
        /// further calls, so a faulted proxy has to be replaced by a new instance.
        /// </summary>
        public AcceptServiceProxy()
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
            /// 保存受理信息
            /// </summary>
            /// <param name="dto">dto数据传输对象</param>
            /// <returns>数据响应，主要是当操作执行时的数据响应，比如操作失败就是显示失败原因</returns>
            public TALTARIA.IServices.DTO.AcceptPackInfo Save(TALTARIA.IServices.DTO.AcceptInfo dto)
            {
                // Saving is gated by the "Update" action rather than a separate "Save" action, and
                // the check runs before the request leaves the client.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("Accept", "Update");
                return this.Channel.Save(dto);
            }


            /// <summary>
            /// 创建受理信息
            /// </summary>
            /// <param name="dto">Acceptinfo对象</param>
            public TALTARIA.IServices.DTO.AcceptPackInfo Create(TALTARIA.IServices.DTO.AcceptInfo dto)
            {
                // Gated by "Create"; the AcceptPackInfo returned is the object the service sends
                // back, not the AcceptInfo that was passed in.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("Accept", "Create");
                return this.Channel.Create(dto);
            }


            /// <summary>
            /// 创建受理单列表
            /// </summary>
            /// <param name="acceptInfos"></param>
            public void CreateAcceptList(System.Collections.Generic.IList<TALTARIA.IServices.DTO.AcceptInfo> acceptInfos)
            {
                // Bulk creation makes the same "Create" check as the single-record Create.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("Accept", "Create");
                // The whole list goes to the service in one request, and there is no client-side
                // check of its contents or length.
                this.Channel.CreateAcceptList(acceptInfos);
            }


            /// <summary>
            /// 创建受理单列表
            /// </summary>
            /// <param name="acceptInfos"></param>
            public void CreateOfflineAcceptList(System.Collections.Generic.IList<TALTARIA.IServices.DTO.AcceptInfo> acceptInfos)
            {
                // Offline bulk creation runs without a permission check.
                this.Channel.CreateOfflineAcceptList(acceptInfos);
            }


            /// <summary>
            /// 复核
            /// </summary>
            /// <param name="dto">Acceptinfo对象</param>
            public void UpdateDetectInfo(TALTARIA.IServices.DTO.AcceptPackInfo dto)
            {
                // Shares the "Detect" action with Detect, but returns nothing, so the caller gets
                // no updated pack back.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("Accept", "Detect");
                this.Channel.UpdateDetectInfo(dto);
            }


            /// <summary>
            /// 加工
            /// </summary>
            /// <param name="dto">Acceptinfo对象</param>
            /// <param name="modifier">modifier修改人</param>
            public void UpdateProcessInfo(TALTARIA.IServices.DTO.AcceptPackInfo1 dto, string modifier)
            {
                // Gated by "Update" rather than "Process", which is the action Process checks for
                // the same arguments; modifier is passed through untouched.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("Accept", "Update");
                this.Channel.UpdateProcessInfo(dto, modifier);
            }

                /// <summary>
            /// 受理单保存VIP会员费信息
            /// </summary>
            /// <param name="id">主键</param>
            /// <param name="vipFee">会员费</param>
            /// <param name="vipType">会员开通类型：1开通 2续费</param>
            public void UpdateVipFeeInfo(int id, decimal vipFee, string vipType)
            {
                // VIP fee updates are gated by the "Take" action, the same one Take uses. vipFee
                // and vipType reach the service without range or value checks here.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("Accept", "Take");
                this.Channel.UpdateVipFeeInfo(id, vipFee, vipType);
            }

            /// <summary>
            /// 复核
            /// </summary>
            /// <param name="dto">Acceptinfo对象</param>
            public TALTARIA.IServices.DTO.AcceptPackInfo Detect(TALTARIA.IServices.DTO.AcceptPackInfo dto)
            {
                // Same "Detect" check as UpdateDetectInfo, but this form returns the service's
                // AcceptPackInfo.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("Accept", "Detect");
                return this.Channel.Detect(dto);
            }

                /// <summary>
            /// 加工Accept
            /// </summary>
            /// <param name="dto">dto对象</param>
            public TALTARIA.IServices.DTO.AcceptPackInfo Process(TALTARIA.IServices.DTO.AcceptPackInfo1 dto, string modifier)
            {
                // Checks "Process", whereas UpdateProcessInfo with the same arguments checks
                // "Update", so the two calls can be allowed or refused independently by the ACL.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("Accept", "Process");
                return this.Channel.Process(dto, modifier);
            }

                /// <summary>
            /// 受理Accept
            /// </summary>
            /// <param name="dto">dto对象</param>
            public TALTARIA.IServices.DTO.AcceptPackInfo Take(TALTARIA.IServices.DTO.AcceptInfo dto)
            {
                // Gated by "Take"; returns the AcceptPackInfo from the service.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("Accept", "Take");
                return this.Channel.Take(dto);
            }

                /// <summary>
            /// 回滚Accept
            /// </summary>
            /// <param name="id">主键</param>
            public TALTARIA.IServices.DTO.AcceptPackInfo Rollback(int id, string modifier)
            {
                // Needs the "Rollback" action; id and modifier are sent exactly as given.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("Accept", "Rollback");
                return this.Channel.Rollback(id, modifier);
            }

                /// <summary>
            /// 取消受理,如果取消受理时用户已经生成了出库单或售后旧物回收报告单作废，则操作失败，提示
            /// 受理单已经出库请取消出库单！
            /// </summary>
            /// <param name="id">主键</param>
            public TALTARIA.IServices.DTO.AcceptPackInfo Cancel(int id)
            {
                // The refusal described in the summary can only come from the service, since
                // nothing here inspects the order before sending the id.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("Accept", "Cancel");
                return this.Channel.Cancel(id);
            }

            /// <summary>
            /// 批量更新
            /// </summary>
            /// <param name="materialInfos">materialInfos对象</param>
            public void UpdateMaterialInfo(System.Collections.Generic.IEnumerable<TALTARIA.IServices.DTO.MaterialInfo> materialInfos)
            {
                // No permission check. WCF enumerates the sequence while serializing the request,
                // so a lazy enumerable runs at send time and any exception it throws surfaces from
                // this call.
                this.Channel.UpdateMaterialInfo(materialInfos);
            }

            /// <summary>
            /// 添加记事本
            /// </summary>
            /// <param name="acceptID">主键</param>
            /// <param name="filler">内容填写人</param>
            /// <param name="content">内容</param>
            public void AddNoteBook(int acceptID, string filler, string content)
            {
                // Adds a note with acceptID, filler and content and no permission check; the text
                // is not checked for empty values here.
                this.Channel.AddNoteBook(acceptID, filler, content);
            }

            /// <summary>
            /// 用户虚拟Accept
            /// </summary>
            /// <param name="acceptID">主键</param>
            /// <param name="receiver"></param>
            /// <param name="roleName"></param>
            public void Receive(int acceptID, string receiver, string roleName)
            {
                // Gated by "Receive"; receiver and roleName are forwarded unchanged.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("Accept", "Receive");
                this.Channel.Receive(acceptID, receiver, roleName);
            }


            /// <summary>
            /// 跟新维修中心数据
            /// </summary>
            /// <param name="id"></param>
            /// <param name="factorySystemNo"></param>
            /// <param name="factorySystemFiller"></param>
            public void UpdateFactorySystemInfo(int id, string factorySystemNo,string factorySystemFiller,DateTime factorySytemFillTime,string customerAppraise)
            {
                // Sends the factory-system fields without a permission check.
                // UpdateFactorySystemInfoByAPI takes identical arguments but calls a separate
                // service operation.
                this.Channel.UpdateFactorySystemInfo(id, factorySystemNo, factorySystemFiller, factorySytemFillTime, customerAppraise);
            }

            /// <summary>
            /// 维修中心内部回单(用于API自动传输)
            /// </summary>
            /// <param name="id"></param>
            /// <param name="factorySystemNo"></param>
            /// <param name="factorySystemFiller"></param>
            /// <param name="factorySytemFillTime"></param>
            /// <param name="customerAppraise"></param>
            public void UpdateFactorySystemInfoByAPI(int id, string factorySystemNo, string factorySystemFiller, DateTime factorySytemFillTime, string customerAppraise)
            {
                // Same parameters as UpdateFactorySystemInfo, routed to the distinct ByAPI
                // operation; no permission check runs.
                this.Channel.UpdateFactorySystemInfoByAPI(id, factorySystemNo, factorySystemFiller, factorySytemFillTime, customerAppraise);
            }

            /// <summary>
            /// 受理单改内容
            /// </summary>
            /// <param name="id"></param>
            /// <param name="fieldDisplayName"></param>
            /// <param name="fieldName"></param>
            /// <param name="fieldValue"></param>
            /// <param name="modifier"></param>
            public void ChangeData(int id, string fieldDisplayName, string fieldName, string fieldValue, string modifier, bool isSuperUser)
            {
                // isSuperUser comes from the caller and is forwarded as is; this proxy does no
                // permission check of its own before the change is sent.
                this.Channel.ChangeData(id, fieldDisplayName, fieldName, fieldValue, modifier, isSuperUser);
            }

            /// <summary>
            /// 自有网点上传维修开始状态(受理单)
            /// </summary>
            /// <param name="id"></param>
            public void UploadAcceptStartByAccept(int id)
            {
                // Start and complete uploads are separate operations that take only the record id,
                // and neither is permission-checked here.
                this.Channel.UploadAcceptStartByAccept(id);
            }

            /// <summary>
            /// 自有网点上传维修完成状态(受理单)
            /// </summary>
            /// <param name="id"></param>
            public void UploadAcceptCompleteByAccept(int id)
            {
                this.Channel.UploadAcceptCompleteByAccept(id);
            }


            /// <summary>
            /// 编辑芯片更换信息
            /// </summary>
            /// <param name="_AppleRepairInfo"></param>
            public void UpdateAppleRepair(TALTARIA.IServices.DTO.AppleRepairInfo _AppleRepairInfo)
            {
                this.Channel.UpdateAppleRepair(_AppleRepairInfo);
            }


                        /// <summary>
            /// 是否外部HOLD率节点
            /// </summary>
            /// <param name="NodeId"></param>
            public bool BeOutServerHOLDRate(int NodeId)
            {
                // Returns the service's answer for the node directly; nothing is cached, so each
                // call is a round trip.
                return this.Channel.BeOutServerHOLDRate(NodeId);
            }


                        /// <summary>
            /// 校验重复字段
            /// </summary>
            /// <param name="IMEI"></param>
            /// <param name="InvoiceNo"></param>
            /// <param name="CustomerMobile"></param>
            /// <param name="CustomerEmail"></param>
            public string CheckRepeatFields(int acceptID, string IMEI, string InvoiceNo, string CustomerMobile, string CustomerEmail)
            {
                // Only forwards acceptID and the four fields and returns the service's string, so
                // what counts as a repeat is decided remotely.
                return this.Channel.CheckRepeatFields(acceptID, IMEI, InvoiceNo, CustomerMobile, CustomerEmail);
            }


                        /// <summary>
            /// 通过受理编号获取受理单
            /// </summary>
            /// <param name="serialNo"></param>
            public TALTARIA.IServices.DTO.AcceptInfo GetAcceptBySerialNo(string serialNo)
            {
                // Looks a record up by its serial-number string rather than by integer id.
                return this.Channel.GetAcceptBySerialNo(serialNo);
            }


                        /// <summary>
            /// 绑定微信openid
            /// </summary>
            /// <param name="serialNo"></param>
            /// <param name="openid"></param>
            public void UpdateWeChatOpenID(string serialNo, string openid)
            {
                // Binds by serial number, not id, and no permission check runs.
                this.Channel.UpdateWeChatOpenID(serialNo, openid);
            }


                        /// <summary>
            /// 保存签名
            /// </summary>
            /// <param name="SignatureType">1.普通维修 2.RTS 3.NTF 4.APPLEUNLOCK 5.FMILOCK</param>
            public void SubmitSignature(int AcceptId, int NodeId, string SerialNo, string SignatureType, string Employee)
            {
                // SignatureType is a string, so the codes listed in the summary are sent as text;
                // nothing here checks them against that list.
                this.Channel.SubmitSignature(AcceptId, NodeId, SerialNo, SignatureType, Employee);
            }


                        /// <summary>
            /// 通过预约受理ID获取受理单
            /// </summary>
            /// <param name="bookingacceptid"></param>
            public TALTARIA.IServices.DTO.AcceptInfo FindByBookingAcceptID(int bookingacceptid)
            {
                // Looks up by the booking id rather than the record's own id and returns the
                // service's AcceptInfo.
                return this.Channel.FindByBookingAcceptID(bookingacceptid);
            }


             /// <summary>
             /// Returns the service's base-info object for the node without client-side processing.
             /// </summary>
             public TALTARIA.IServices.DTO.kingdeeBaseInfo GetKingdeeBaseInfo(int NodeId)
            {
                return this.Channel.GetKingdeeBaseInfo(NodeId);
            }


             /// <summary>
             /// Forwards the receivable request without a permission check and returns the
             /// service's string result as is.
             /// </summary>
             public string CreateKingdeeReceivable(int AcceptId, string PurchaseNum, string settleInfo, string ARCreator)
             {
                 return this.Channel.CreateKingdeeReceivable(AcceptId, PurchaseNum, settleInfo, ARCreator);
             }


        /// <summary>
        /// RTS解锁
        /// </summary>
        /// <param name="dto"></param>
        public TALTARIA.IServices.DTO.AcceptPackInfo RTSUnLock(TALTARIA.IServices.DTO.AcceptInfo dto, bool isPass)
        {
            // isPass travels with the DTO to the service, and no permission check runs before this
            // unlock.
            return this.Channel.RTSUnLock(dto, isPass);
        }
        

            /// <summary>
            /// 无须运回原因填写
            /// </summary>
            /// <param name="acceptID"></param>
            /// <param name="NodeID"></param>
            /// <param name="HeadCheckType"></param>
            /// <param name="content"></param>
            public TALTARIA.IServices.DTO.AcceptPackInfo UpdateNoCarryInReason(int acceptID, int NodeID, string HeadCheckType, string content)
            {
                // NodeID and HeadCheckType are sent with the reason text; the updated
                // AcceptPackInfo comes back from the service.
                return this.Channel.UpdateNoCarryInReason(acceptID, NodeID, HeadCheckType, content);
            }


            /// <summary>
            /// Sets the return tracking number by record id and returns nothing.
            /// </summary>
            public void UpdateReturnTrackingNumber(int id, string ReturnTrackingNumber)
            {
                this.Channel.UpdateReturnTrackingNumber(id, ReturnTrackingNumber);
            }

            /// <summary>
            /// Takes an acceptID and a tracking number like UpdateReturnTrackingNumber but, unlike
            /// it, returns the service's string result.
            /// </summary>
            public string ReturnAsp(int acceptID, string ReturnTrackingNumber)
            {
                return this.Channel.ReturnAsp(acceptID, ReturnTrackingNumber);
            }
            #endregion
    }
}
