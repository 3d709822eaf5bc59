/*
 * Repository for WeiPinOrder entities keyed by int, with a single lookup, a batch lookup and an
 * existence check, all by order_sn.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Business;
using System.Collections.Generic;


namespace TALTARIA.IRepositories.Business
{
    public interface IWeiPinOrderRepository:IRepositoryExtra<WeiPinOrder,int>
    {
        WeiPinOrder GetWeiPinOrderByOrderSn(string order_sn);
        IList<WeiPinOrder> GetWeiPinOrdersByOrderSns(IList<string> order_sns);
        bool Exists(string order_sn);
    }
}
