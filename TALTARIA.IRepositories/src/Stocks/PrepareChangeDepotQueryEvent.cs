/*
 * Callback type that takes no arguments and returns StockQueryData when invoked.
 */
using TALTARIA.Models;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Stocks
{
    public delegate StockQueryData PrepareChangeDepotQueryEvent();
}
