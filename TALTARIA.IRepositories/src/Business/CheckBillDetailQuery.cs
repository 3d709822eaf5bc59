/*
 * Declares a parameterless delegate type that produces a CheckBillDetailQueryData.
 */
using TALTARIA.Models.Business;

namespace TALTARIA.IRepositories.Business
{
    public delegate CheckBillDetailQueryData CheckBillDetailQueryEvent();
}
