/*
 * Declares iphonePart operations keyed by device name: a list lookup of parts, plus two void bulk
 * deletes, one for pricing options and one for the parts themselves.
 */
using System.Collections.Generic;

using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// iphonePartRepository
    /// </summary>
    public interface IiphonePartRepository : IRepositoryExtra<iphonePart, int>
    {
        IList<iphonePart> FindByDeviceName(string DeviceName);

        void DeleteIphonepartpricingoptionByDeviceName(string DeviceName);

        void DeleteIphonePartByDeviceName(string DeviceName);
    }
}
