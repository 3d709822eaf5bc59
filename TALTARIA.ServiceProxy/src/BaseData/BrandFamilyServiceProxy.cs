/*
 * Wraps the remote brand family service in a WCF ClientBase proxy whose endpoint name and address
 * suffix both come from serviceName. The write calls (create, bulk create, delete and update)
 * check resource "BrandFamily" through a fresh access controller before reaching the channel. The
 * get and find calls forward directly.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Collections.Generic;


using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;
using TALTARIA.IServices.BaseData;
using TALTARIA.Common.Permissions;
using TALTARIA.Common.Config;
namespace TALTARIA.ServiceProxy.BaseData
{
    public class BrandFamilyServiceProxy : ClientBase<IBrandFamilyService>, IBrandFamilyService
    {
        private const string serviceName = "BrandFamilyService";
        /// <summary>
        /// RemoteAddress and serviceName are joined with no separator, so the configured address
        /// must already end with whatever the server path needs.
        /// </summary>
        public BrandFamilyServiceProxy()
            : base(serviceName, TALTARIA.Common.Config.ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {

        }

        public void CreateBrandFamily(BrandFamilyInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("BrandFamily", "Add");
            Channel.CreateBrandFamily(dto);
        }

        public void CreateBrandFamilyList(IList<BrandFamilyInfo> infolist)
        {
            // One check covers the whole list; the list itself goes to the service without any
            // inspection here, empty or not.
            AccessControllerFactory.CreateAccessController().CheckAcl("BrandFamily", "Add");
            Channel.CreateBrandFamilyList(infolist);
        }

        public void DeleteBrandFamily(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("BrandFamily", "Delete");
            Channel.DeleteBrandFamily(id);
        }

        public void UpdateBrandFamily(BrandFamilyInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("BrandFamily", "Update");
            Channel.UpdateBrandFamily(dto);

        }
        public TALTARIA.IServices.DTO.BaseData.BrandFamilyInfo GetBrandFamilyInfo(int id)
        {
            return Channel.GetBrandFamilyInfo(id);
        }
	    /// <summary>
	    /// The find request type comes from the TALTARIA.IServices.BaseData namespace, while the
	    /// returned info type comes from the DTO.BaseData namespace.
	    /// </summary>
	    public DataResponse<TALTARIA.IServices.DTO.BaseData.BrandFamilyInfo> FindBrandFamily(TALTARIA.IServices.BaseData.BrandFamilyFindRequest findRequest)
        {
            return Channel.FindBrandFamily(findRequest);
        }
    }
}
