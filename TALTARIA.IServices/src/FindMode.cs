using System.ServiceModel;
using System.ServiceModel.Web;

namespace TALTARIA.IServices
{
    /// <summary>
    /// Serialized by member name. Members keep their implicit values 0 to 3, so reordering them
    /// changes any stored or cast numbers. The members after the first four are the other modes
    /// that the client's screens ask for by name; they come after, so the first four keep their
    /// values.
    /// </summary>
    public enum FindMode
    {
        FindAll,
        ByQuery,
        ByPage,
        ByQueryAndPage,
        All, EqualValue, ExportAll, ExportMode, Find, FindByPage, GetAll, HangStockQuery, NormalMode, PageBar,
        PageSearch, PagedFind, Paing, ProductPropertiesExisted, QueryAll, QueryByPage, QueryCondition, QueryPaging,
        RangeSearch, TransferFind, View
    }  
}
