/*
 * Repository for GSXRestAPI_Partner rows keyed by int: by eeeCode it returns a list of partners,
 * and by PartnerNumber it returns a single row from the local table.
 */
using Infrastructure.Domain;
using TALTARIA.Models.GSXRestAPI;
using System.Collections.Generic;

namespace TALTARIA.IRepositories.GSXRestAPI
{
    public interface IGSXRestAPI_PartnerRepository : IRepositoryExtra<GSXRestAPI_Partner, int>
    {
        /// <summary>
        /// 根据EEECode
        /// </summary>
        IList<GSXRestAPI_Partner> GetGSXRestAPI_PartnersByeeeCode(string eeeCode);

        /// <summary>
        /// 根据PartnerNumber查询，本地表
        /// </summary>
        GSXRestAPI_Partner GetRestAPI_PartnerByPartnerNumber(string PartnerNumber);
    }
}
