/*
 * Repository for ESBProduct entities keyed by int, adding a grouped listing of all products as an
 * untyped IList and a filter by brand, mode and color strings.
 */
using System.Collections;
using System.Collections.Generic;
using Infrastructure.Domain;
using TALTARIA.Models.ESB;

namespace TALTARIA.IRepositories.ESB
{
    public interface IESBProductRepository : IRepositoryExtra<ESBProduct, int>
    {
        /// <summary>
        /// 查询所有产品并按品牌机型颜色分组
        /// </summary>
        IList FindAllByGroup();

        /// <summary>
        /// 根据品牌机型和颜色查找ESB产品
        /// </summary>
        IList<ESBProduct> FindByBrands(string brand, string mode, string color);
    }
}
