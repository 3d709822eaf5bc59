/*
 * Client for GroupsService. Create, delete and update each check a Groups right before reaching
 * the channel, and uploading a query template checks the separate UploadQueryTemp right. Reads,
 * including template downloads and lookups by name, go out with no check.
 */
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.SystemManage;
using TALTARIA.IServices.DTO;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using Infrastructure.Querying;
using System;
using TALTARIA.IServices;

namespace TALTARIA.ServiceProxy.SystemManage
{
	public class GroupsServiceProxy : ClientBase<IGroupsService>, IGroupsService
	{
		private const string serviceName = "GroupsService";

		public GroupsServiceProxy() : base(serviceName, (ClientConfig.Instance().RemoteAddress + serviceName))
		{
			((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
		}

		private void Proxy_Faulted(object sender, EventArgs e)
		{
		}


		public void CreateGroups(GroupsPackInfo dto)
		{
			AccessControllerFactory.CreateAccessController().CheckAcl("Groups", "Add");
			Channel.CreateGroups(dto);
		}
		
		
		public void DeleteGroups(int id)
		{
			AccessControllerFactory.CreateAccessController().CheckAcl("Groups", "Delete");
			Channel.DeleteGroups(id);
		}

		/// <summary>
		/// DownloadQueryTemp takes the same BillName and returns a list of SearchTempItem with no
		/// access check.
		/// </summary>
		public void UploadQueryTemp(string BillName, SearchTempItem searchTempItem)
		{
			AccessControllerFactory.CreateAccessController().CheckAcl("Groups", "UploadQueryTemp");
			Channel.UploadQueryTemp(BillName, searchTempItem);
		}
		public IList<SearchTempItem> DownloadQueryTemp(string BillName)
		{
			
			return Channel.DownloadQueryTemp(BillName);
		}
		
		
		public void UpdateGroups(GroupsPackInfo dto)
		{
			AccessControllerFactory.CreateAccessController().CheckAcl("Groups", "Update");
			Channel.UpdateGroups(dto);
		}

			
		public GroupsPackInfo GetGroupsPackInfo(int id)
		{
			return Channel.GetGroupsPackInfo(id);
		} 
		
			
		public DataResponse<GroupsInfo> FindGroups(GroupsFindRequest findRequest)
		{
			return Channel.FindGroups(findRequest);
		}  
		
		/// <summary>
		/// All three strings go to the service as given. This proxy adds no defaults for an empty
		/// province or city.
		/// </summary>
		public GroupsPackInfo GetGroupsByName(string name, string province, string city)
		{
			
			return Channel.GetGroupsByName(name, province, city);
		}

        /// <summary>
        /// Returns the same GroupsPackInfo type as GetGroupsByName but takes only a name.
        /// </summary>
        public GroupsPackInfo GetNodesByName(string name)
        {
            return Channel.GetNodesByName(name);
        }
    }
}
