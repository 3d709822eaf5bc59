/*
 * Repository for Material rows keyed by int. Rows are found by accept ID with or without an IMEI,
 * the last sent IMEI is read as an untyped object with or without a send time, and there is a
 * check for an unreturned IMEI.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Stocks;
using System.Collections.Generic;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IMaterialRepository : IRepositoryExtra<Material, int>
    {
        IEnumerable<Material> FindByAcceptID(int acceptID);

        Material FindByAcceptID(int acceptID, string imei);

        Material FindByIMEI(int acceptID,string imei);

        object GetLastSendIMEI(int acceptID, System.DateTime sendTime);

        object GetLastSendIMEI(int acceptID);

        bool ExistNoReturn(string imei);
    }
}
