/*
 * No-argument callback type whose invocation yields a MaterialRefundQueryData value.
 */
using TALTARIA.Models;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Stocks
{
    public delegate MaterialRefundQueryData PrepareMaterialRefundQueryEvent();
}
