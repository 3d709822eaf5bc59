/*
 * Stock strategy for exchange orders ("换机"), writing its decision onto the wrapped Accept.
 * In-stock depends on AlreadyInstock and IsConfirm: confirmed orders get an InStock that runs its
 * own Create and leaves UpdateStock null, while declined ones get an InStock marked complete at
 * once plus an UpdateStock for it. Out-stock happens only when the device is taken back or
 * ProcessMode is "不换退回"; otherwise the out-stock fields are cleared.
 */
using TALTARIA.Models.State;
using System;

namespace TALTARIA.Models.Business
{
    public class AcceptExchangeStock : AcceptStockBase
    {
        public AcceptExchangeStock(Accept accept)
            : base(accept)
        {
        }

        /// <summary>
        /// 检查是否需要执行入库操作 （在每个业务动作中都会调用该方法，用于根据情况创建入库方法，分为先审批后入库模式和直接入库模式）
        /// </summary>
        public override void CheckIfMustInStock()
        {

            // Already stocked: only the mode is reset, and InStock and UpdateStock keep their
            // previous values.
            if (_Accept.AlreadyInstock)
            {
                _Accept.InStockMode = AcceptInStockMode.None;
            }
            else
            {
                // Confirmed exchange: the InStock goes through its Create step and no stock change
                // is produced here, matching ApproveBeforeInStock.
                if (_Accept.IsConfirm)
                {
                    _Accept.InStockMode = AcceptInStockMode.ApproveBeforeInStock;
                    _Accept.InStock = CreateInStockForAccept();
                    _Accept.InStock.Create();
                    _Accept.UpdateStock = null;
                }
                else
                {
                    // Declined exchange: Create is not called on the InStock. It is set complete
                    // directly and its stock change is built now.
                    _Accept.InStockMode = AcceptInStockMode.DirectInStock;
                    _Accept.InStock = CreateInStockForAccept();
                    //在创建方法中直接完成，直接入库
                    _Accept.InStock.CurrentState = new InStockCompleteState();
                    //创建入库变更
                    _Accept.UpdateStock = CreateUpdateStockForIn(_Accept.InStock);
                }
            }
        }

        /// <summary>
        /// 检查是否需要执行出库操作 （在出库操作中会调用此方法）
        /// </summary>
        public override void CheckIfMustOutStock()
        {

            // IsTakeBack is checked first, so ProcessMode is read only when IsTakeBack is false;
            // in that case it must be non-null.
            if (_Accept.DetectState.IsTakeBack || _Accept.ProcessMode.Equals("不换退回"))
            {
                //直接出库
                _Accept.OutStockMode = AcceptOutStockMode.DirectOutStock;
                _Accept.OutStock = CreateOutStockForAccept();

                //在创建方法中直接完成，直接出库
                _Accept.OutStock.CurrentState = new OutStockCompleteState();

                //创建出库变更
                _Accept.UpdateStock = CreateUpdateStockForOut(_Accept.OutStock);
            }
            else
            {
                _Accept.OutStockMode = AcceptOutStockMode.None;
                _Accept.OutStock = null;
                _Accept.UpdateStock = null;
            } 
         
        }
    }
}
