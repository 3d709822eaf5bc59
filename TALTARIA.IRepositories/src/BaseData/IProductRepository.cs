/*
 * Declares Product lookups by code, names, EEE code, family, brand, type and color combinations,
 * plus an update-time filter and a full-info listing. Several keys have both a single-entity form
 * and a list form. FindNames and FindCode return ints rather than products.
 */
using System;
using System.Collections.Generic;

using TALTARIA.Models.BaseData;
using System.Collections;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// ProductRepository接口
    /// </summary>
    public interface IProductRepository : IRepositoryExtra<Product, int>
    {
        Product FindBy(string code);
        /// <summary>
        /// 根据产品编码查找产品信息
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        Product FindByCode(string code);
        Product FindByNames(string name);
        IEnumerable<Product> FindListByNames(string name);
        IEnumerable<Product> FindBy(string type, string family, string brand);
        IEnumerable<Product> FindByEEECode(string EEECode);
        IEnumerable<Product> FindByFamilyTwo(string family);
        Product FindByInfo(string type, string family, string brand);
        IEnumerable<Product> FindByUpdateTime(DateTime lastLoginTime);
        IEnumerable<Product> FindAllInfo();
        int FindNames(string names);
        int FindCode(string code);
        IList<Product> FindByBrands(string brand, string family, string color);
        Product FindByFamily(string family);
        string FindSubTypeByCode(string code);

        /// <summary>
        /// Despite its name, this returns a list of Product entities matched on brand, device,
        /// family, memory and color, not IDs.
        /// </summary>
        IList<Product> GetProductID(string brand,string device, string family, string memory, string color);
    }
}
