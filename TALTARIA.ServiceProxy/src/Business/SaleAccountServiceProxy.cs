/*
 * Sale account calls pass through this WCF proxy unchanged to the same-named remote operation, and
 * each result is returned as the service gives it. No method here runs a local access check, so
 * creates, updates, deletes, list creation and IMEI updates go to the channel directly. Lookups
 * take node, depot, product, receiver and IMEI values in several combinations and pass them
 * through as given.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;


namespace TALTARIA.ServiceProxy.Business
{

    public class SaleAccountServiceProxy : ClientBase<ISaleAccountService>, ISaleAccountService
    {
        /// <summary>
        /// Both the endpoint configuration name and the suffix of the remote address.
        /// </summary>
        private const string serviceName = "SaleAccountService";
        /// <summary>
        /// RemoteAddress and the name are concatenated directly, so the configured address must end
        /// with its separator.
        /// </summary>
        public SaleAccountServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Returns the integer the service gives back for the new record; the proxy does not
        /// interpret it.
        /// </summary>
        public int Create(TALTARIA.IServices.DTO.SaleAccountInfo dto)
        {
            return Channel.Create(dto);
        }

        public int Update(SaleAccountInfo dto)
        {
            return Channel.Update(dto);
        }   
        public int Delete(SaleAccountInfo dto)
        {
            return Channel.Delete(dto);
        }

        public void CreateList(IList<TALTARIA.IServices.DTO.SaleAccountInfo> list)
        {
            Channel.CreateList(list);
        }

        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.SaleAccountViewInfo> FindSaleAccount(TALTARIA.IServices.DTO.SaleAccountViewFindRequest findRequest)
        {
            return Channel.FindSaleAccount(findRequest);
        }

        public IEnumerable<TALTARIA.IServices.DTO.SaleAccountViewInfo> GetSaleAccountByGroup(TALTARIA.IServices.DTO.SaleAccountViewFindRequest findRequest)
        {
            return Channel.GetSaleAccountByGroup(findRequest);
        }

        /// <summary>
        /// Takes the grouping filters as plain arguments rather than a find request, passed in the
        /// order progress, node, receiver.
        /// </summary>
        public IEnumerable<TALTARIA.IServices.DTO.SaleAccountViewInfo> GetSaleAccountByGroup2(string progress, int nodeid, string receiverName)
        {
            return Channel.GetSaleAccountByGroup2(progress,nodeid,receiverName);
        }

        public IEnumerable<SaleAccountViewInfo> GetNodeName(string progress, int nodeid, string recieverid)
        {
            return Channel.GetNodeName(progress,nodeid,recieverid);
        }


        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.SaleAccountViewInfo> FindSaleAccountQuery(TALTARIA.IServices.DTO.SaleAccountViewFindRequest findRequest)
        {
            return Channel.FindSaleAccountQuery(findRequest);
        }

        public string GetDepotNameByProductID(int productid)
        {
            return Channel.GetDepotNameByProductID(productid);
        }

        /// <summary>
        /// Five keys go to the service in the order node, receiver, depot, product, IMEI; swapping
        /// depot and product would compile unnoticed since both are ints.
        /// </summary>
        public int GetSaleAccountID(int nodeid, string receiverid, int depotid, int productid, string imei)
        {
            return Channel.GetSaleAccountID(nodeid, receiverid, depotid, productid, imei);
        }

        public bool ValidateByIMEI(int nodeid, string code, string imei)
        {
            return Channel.ValidateByIMEI(nodeid, code, imei);
        }

        /// <summary>
        /// Sends the whole IMEI list for one node in a single call.
        /// </summary>
        public void UpdateByIMEI(int nodeid, IList<string> list)
        {
           Channel.UpdateByIMEI(nodeid,list);
        }

        public bool ValidateByIMEIAndProductID(int productid, string imei)
        {
           return Channel.ValidateByIMEIAndProductID(productid,imei);
        }


        #region PDA/Mobile API
        /// <summary>
        /// 根据节点编号、仓库编号、产品编号、IMEI号获取库存中实体
        /// </summary>
        public SaleAccountInfo GetSaleAccountEntity(int nodeid, int deoptid, int productid, string imei)
        {
            return Channel.GetSaleAccountEntity(nodeid, deoptid, productid, imei);
        }

        /// <summary>
        /// 根据节点编号、仓库编号、产品编号、IMEI号获取库存ID
        /// </summary>
        public int GetSalaAccountID(int nodeid,int deoptid,int productid,string imei) 
        {
            // Differs from GetSaleAccountID by taking no receiver; the two are separate remote
            // operations.
            return Channel.GetSalaAccountID(nodeid,deoptid,productid,imei);
        }
        #endregion
    }
}
