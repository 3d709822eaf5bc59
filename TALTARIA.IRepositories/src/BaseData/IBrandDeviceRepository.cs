/*
 * Declares brand and device catalogue queries for BrandDevice: a name-to-int lookup, object lists
 * narrowed step by step by brand ID, device and family, and untyped lists that walk the same chain
 * from all brands down to color and memory.
 */
using System;
using System.Collections.Generic;

using TALTARIA.Models.BaseData;
using Infrastructure.Querying;
using System.Collections;


namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// BrandModelRepository接口
    /// </summary>
    public interface IBrandDeviceRepository : IRepositoryExtra<BrandDevice, int>
    {
        int FindByName(string name);
        IList<Object> GetBrandDevice();
        IList<Object> GetBrandDevice(int brandid);
        IList<Object> GetBrandDevice(int brandid, string device, string family);

        IList GetAllBrand();
        IList GetAllDevice(int brandid);
        IList GetAllFamily(int brandid, string device);
        IList GetAllColorAndMemory(int brandid, string device, string family);
    }
}
