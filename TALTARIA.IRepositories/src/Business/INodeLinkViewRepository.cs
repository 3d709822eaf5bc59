/*
 * Declares a parameterless delegate that supplies the NodeLinkQueryData for a node link view
 * query.
 */
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.Business
{
    public delegate NodeLinkQueryData PrepareNodeLinkViewQueryEvent();
}
