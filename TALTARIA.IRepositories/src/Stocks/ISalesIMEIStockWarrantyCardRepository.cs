/*
 * Repository for SalesIMEIStockWarrantyCard rows keyed by int, with a lookup by card number and a
 * list of all cards for one SalesIMEIStockID.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Stocks;
using System.Collections.Generic;

namespace TALTARIA.IRepositories.Stocks
{
    public interface ISalesIMEIStockWarrantyCardRepository:IRepositoryExtra<SalesIMEIStockWarrantyCard,int>
    {
        SalesIMEIStockWarrantyCard GetEntityByCardNo(string CardNo);

        IList<SalesIMEIStockWarrantyCard> GetSalesIMEIStockWarrantyCardList(int SalesIMEIStockID);
    }
}
