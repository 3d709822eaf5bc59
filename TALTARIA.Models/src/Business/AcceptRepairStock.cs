/*
 * Stock strategy for "保修", "非保修" and "检测" orders. Unless AlreadyInstock is set, in-stock is always
 * direct: a new InStock is marked complete without a Create call, and an UpdateStock is produced
 * for it. Out-stock is unconditional, always producing a completed OutStock and its UpdateStock,
 * whereas the exchange strategy checks IsTakeBack and ProcessMode first.
 */
using TALTARIA.Models.State;

namespace TALTARIA.Models.Business
{
    public class AcceptRepairStock : AcceptStockBase
    {
        
        public AcceptRepairStock(Accept accept)
            : base(accept)
        {
      
        }

        /// <summary>
        /// 检查是否需要执行入库操作 （在每个业务动作中都会调用该方法，用于根据情况创建入库方法，分为先审批后入库模式和直接入库模式）
        /// </summary>
        public override void CheckIfMustInStock()
        {
            // When true, only the mode is reset, and InStock and UpdateStock are left as they
            // were.
            if (_Accept.AlreadyInstock)
            {
                _Accept.InStockMode = AcceptInStockMode.None;
            }
            else
            {
                _Accept.InStockMode = AcceptInStockMode.DirectInStock;
                _Accept.InStock = CreateInStockForAccept();
                //在创建方法中直接完成，直接入库
                _Accept.InStock.CurrentState = new InStockCompleteState();
                //创建入库变更
                _Accept.UpdateStock = CreateUpdateStockForIn(_Accept.InStock);
            }
        }

        /// <summary>
        /// 检查是否需要执行出库操作 （在取回操作中会调用此方法）
        /// </summary>
        public override void CheckIfMustOutStock()
        {
            _Accept.OutStockMode = AcceptOutStockMode.DirectOutStock;
            _Accept.OutStock = CreateOutStockForAccept();
            //在创建方法中直接完成，直接出库
            _Accept.OutStock.CurrentState = new OutStockCompleteState();
            //创建出库变更
            _Accept.UpdateStock = CreateUpdateStockForOut(_Accept.OutStock);
        }
    }
}
