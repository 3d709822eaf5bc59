/*
 * Sale bill operations are forwarded over WCF unchanged to the same-named remote operation.
 * Create, approve, stock-out and cancel run a local access check on the SaleBill resource first,
 * so a refused check stops the call before it is sent. The proxy keeps no state between calls, so
 * InsertTempByDT, DeleteTemp and the parameterless GetList and GetDetailList reads depend only on
 * what the service holds.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;
using System.Data;

namespace TALTARIA.ServiceProxy.Business
{
    public class SaleBillServiceProxy : ClientBase<ISaleBillService>, ISaleBillService
    {
        /// <summary>
        /// Endpoint configuration name and remote address suffix in one value.
        /// </summary>
        private const string serviceName = "SaleBillService";
        /// <summary>
        /// The address is RemoteAddress with the name appended directly, so RemoteAddress needs its
        /// own trailing separator.
        /// </summary>
        public SaleBillServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
            
        }

        public SaleBillInfo Create(TALTARIA.IServices.DTO.SaleBillPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SaleBill", "Create");
            return Channel.Create(dto);
        }

        public TALTARIA.IServices.DTO.SaleBillInfo Approve(TALTARIA.IServices.DTO.SaleBillPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SaleBill", "Approve");
            return Channel.Approve(dto);
        }

        public TALTARIA.IServices.DTO.SaleBillInfo OutStock(TALTARIA.IServices.DTO.SaleBillPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SaleBill", "OutStock");
            return Channel.OutStock(dto);
        }

        public TALTARIA.IServices.DTO.SaleBillPackInfo GetSaleBillPackInfo(int id, int nodeID)
        {
            return Channel.GetSaleBillPackInfo(id, nodeID);
        }

        public TALTARIA.IServices.DTO.SaleBillPrintInfo GetSaleBillPringInfo(int id)
        {
            return Channel.GetSaleBillPringInfo(id);
        }

        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.SaleBillInfo> FindSaleBill(TALTARIA.IServices.DTO.SaleBillFindRequest findRequest)
        {
            return Channel.FindSaleBill(findRequest);
        }

        /// <summary>
        /// Takes the same request as FindSaleBill but returns the result as raw bytes in a format
        /// set by the service.
        /// </summary>
        public byte[] FindSaleBillAsBytes(TALTARIA.IServices.DTO.SaleBillFindRequest findRequest)
        {
            return Channel.FindSaleBillAsBytes(findRequest);
        }

        public TALTARIA.IServices.DTO.SaleBillInfo Cancel(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SaleBill", "Cancel");
            return Channel.Cancel(id);
        }

        public void UpdateVipFeeInfo(int id, decimal vipFee, string vipType)
        {
            Channel.UpdateVipFeeInfo(id, vipFee, vipType);
        }

        public void UpdateSaleBill(TALTARIA.IServices.DTO.SaleBillPackInfo dto)
        {
            Channel.UpdateSaleBill(dto);
        }

        public void UpdateSaleBillIMEI(IEnumerable<TALTARIA.IServices.DTO.SaleBillDetailInfo> detailInfo, int id)
        {
            Channel.UpdateSaleBillIMEI(detailInfo, id);
        }

        public TALTARIA.IServices.DTO.SaleBillInfo GetSaleBillInfoBySerialNo(string serialNo)
        {
            return Channel.GetSaleBillInfoBySerialNo(serialNo);
        }

        /// <summary>
        /// The DataTable is serialized into the call as a whole; no access check precedes it.
        /// </summary>
        public void InsertTempByDT(System.Data.DataTable dt)
        {
            Channel.InsertTempByDT(dt);
        }

        public void DeleteTemp()
        {
            Channel.DeleteTemp();
        }


        /// <summary>
        /// The type argument is forwarded as given; what the returned integer means is decided by
        /// the service.
        /// </summary>
        public int GetImportLegal(int type)
        {
            return Channel.GetImportLegal(type);
        }


        /// <summary>
        /// Takes no arguments, so what it returns depends only on state held by the service.
        /// </summary>
        public IEnumerable<TALTARIA.IServices.DTO.SaleBillDetailInfo> GetList()
        {
            return Channel.GetList();
        }
        
        public IList<TALTARIA.IServices.DTO.SaleBillDetailInfo> GetDetailList()
        {
            return Channel.GetDetailList();
        }
    }
}
