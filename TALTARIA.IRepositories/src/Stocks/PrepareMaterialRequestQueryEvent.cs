/*
 * No-argument callback type whose invocation yields a MaterialRequestQueryData value.
 */
using TALTARIA.Models;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Stocks
{
    public delegate MaterialRequestQueryData PrepareMaterialRequestQueryEvent();
}
