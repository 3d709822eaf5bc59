using System.ServiceModel;
using System.ServiceModel.Web;

namespace TALTARIA.IServices
{
    /// <summary>
    /// Serialized by member name. Members keep their implicit values 0 to 3, so reordering them
    /// changes any stored or cast numbers.
    /// </summary>
    public enum FindMode
    {
        FindAll,
        ByQuery,
        ByPage,
        ByQueryAndPage
    }  
}
