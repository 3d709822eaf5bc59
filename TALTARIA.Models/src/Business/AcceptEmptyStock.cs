/*
 * Stock strategy that the factory uses for "内返", "外返" and any unrecognized type. Both checks reset
 * the Accept's stock mode to None and clear the pending stock document and UpdateStock, so no
 * stock movement is produced for such orders.
 */
namespace TALTARIA.Models.Business
{
    public class AcceptEmptyStock : AcceptStockBase
    {
        public AcceptEmptyStock(Accept accept)
            : base(accept)
        {
        }

        /// <summary>
        /// 检查是否需要执行入库操作 （在每个业务动作中都会调用该方法，用于根据情况创建入库方法，分为先审批后入库模式和直接入库模式）
        /// </summary>
        public override void CheckIfMustInStock()
        {
            _Accept.InStockMode = AcceptInStockMode.None;
            _Accept.InStock = null;
            _Accept.UpdateStock = null;
        }
        /// <summary>
        /// 检查是否需要执行出库操作 （在取回操作中会调用此方法）
        /// </summary>
        public override void CheckIfMustOutStock()
        {
            _Accept.OutStockMode = AcceptOutStockMode.None;
            _Accept.OutStock = null;
            _Accept.UpdateStock = null;
        }
    }
}
