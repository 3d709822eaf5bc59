/*
 * Sends brand operations to the remote brand service through a WCF ClientBase channel, addressed
 * at the configured remote address with serviceName appended. Before create, bulk create, delete
 * and update, a new access controller checks resource "Brand" with the matching action. The get
 * and find calls go straight to the channel.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Collections.Generic;


using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.BaseData;
using TALTARIA.Common.Permissions;
using TALTARIA.Common.Config;
namespace TALTARIA.ServiceProxy.BaseData
{
    /// <summary>
    /// Proxy for the remote BrandService; every write call is permission-checked.
    /// </summary>
    public class BrandServiceProxy : ClientBase<IBrandService>, IBrandService
    {
        /// <summary>
        /// This is also the endpoint configuration name that ClientBase looks up, so renaming it
        /// means renaming the configured endpoint too.
        /// </summary>
        private const string serviceName = "BrandService";
        public BrandServiceProxy()
            : base(serviceName, TALTARIA.Common.Config.ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {

        }

        public void CreateBrand(TALTARIA.IServices.DTO.BrandInfo dto)
        {
            // The check runs first, so a throwing CheckAcl leaves the remote service untouched.
            AccessControllerFactory.CreateAccessController().CheckAcl("Brand", "Add");
            Channel.CreateBrand(dto);
        }

        /// <summary>
        /// Bulk create requires the "Add" permission.
        /// </summary>
        public void CreateBrandList(IList<TALTARIA.IServices.DTO.BrandInfo> brandInfos){
            AccessControllerFactory.CreateAccessController().CheckAcl("Brand", "Add");
            Channel.CreateBrandList(brandInfos);
        }

        public void DeleteBrand(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Brand", "Delete");
			Channel.DeleteBrand(id);
        }

        public void UpdateBrand(TALTARIA.IServices.DTO.BrandInfo dto){
            // Update has its own action name, distinct from "Add", so create and update rights are
            // checked separately.
            AccessControllerFactory.CreateAccessController().CheckAcl("Brand", "Update");
			Channel.UpdateBrand(dto);
            
        }
        public TALTARIA.IServices.DTO.BrandInfo GetBrandInfo(int id)
        {
            return Channel.GetBrandInfo(id);
        }
	    public DataResponse<TALTARIA.IServices.DTO.BrandInfo> FindBrand(TALTARIA.IServices.DTO.BrandFindRequest findRequest)
        {
            return Channel.FindBrand(findRequest);
        }
    }
}
