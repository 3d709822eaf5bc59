using System.ServiceModel;
using System.ServiceModel.Web;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 出入库类型表：查询条件
    /// </summary>
    public class StockTypeFindRequest : FindRequest
    {
    }
}
