/*
 * Turns an Accept into stock documents. Subclasses implement CheckIfMustInStock and
 * CheckIfMustOutStock and call the protected builders. CreateInStockForAccept and
 * CreateOutStockForAccept each build a locked one-line bill for the accepted phone.
 * CreateUpdateStockForIn and CreateUpdateStockForOut turn such a bill into an UpdateStock whose
 * lines are merged per product ID, with outgoing quantities and totals negated. Every builder
 * reads the accept given to the constructor.
 */
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.Helper;
using TALTARIA.Models.Stocks;
using System;
using System.Collections.Generic;
using System.Linq;
namespace TALTARIA.Models.Business
{
    public abstract class AcceptStockBase
    {
        /// <summary>
        /// Shared source for every builder; the constructor stores it without a null check, so a
        /// null accept fails at the first builder call.
        /// </summary>
        protected Accept _Accept;
        public abstract void CheckIfMustInStock();
        public abstract void CheckIfMustOutStock();

        public AcceptStockBase(Accept accept)
        {
            _Accept = accept;
        }

        /// <summary>
        /// 根据受理生成对应的入库单
        /// </summary>
        /// <returns>InStock.</returns>
        protected InStock CreateInStockForAccept()
        {

            #region 生成主表
            // The stock-in header uses the accept's own node and depot and the fault-phone
            // stock-in type. The serial number is derived from Node.Code, so the accept's Node
            // must be set.
            InStock inStock = new InStock();
            inStock.Node = _Accept.Node;
            inStock.Depot = _Accept.Depot;
            inStock.StockType = StockType.Parse("入库单_故障机入库");
            inStock.FillTime = DateTime.Now;
            inStock.Filler = _Accept.Accepter;
            inStock.AcceptSerialNo = _Accept.SerialNo;
            inStock.IsLock = true;
            inStock.SerialNo = SerialNumHelper.GetInStockSerialNum(inStock.Node.Code);
            inStock.SupplyType = "机构";
            // The supplier is recorded as an organisation whose ID is the accept's own node, the
            // same node that receives the stock.
            inStock.SupplierID = _Accept.Node.ID;

            #endregion

            #region 生成明细

            InStockDtl dtl = new InStockDtl();
            dtl.InStock = inStock;
            dtl.Product = _Accept.Product;

            // Only products whose type carries an IMEI get one. A non-empty NewIMEI wins over the
            // original, and the MSN follows whichever IMEI was chosen.
            if (ProductType.IsHasIMEI(_Accept.Product.Type))
            {
                if (string.IsNullOrEmpty(_Accept.NewIMEI))
                {
                    dtl.IMEI = _Accept.IMEI;
                    dtl.MSN = _Accept.MSN;
                }
                else
                {
                    dtl.IMEI = _Accept.NewIMEI;
                    dtl.MSN = _Accept.NewMSN;
                }
            }

            // Always one unit at the product's Price1, so InPrice equals InTotal; e.g. Price1 800
            // gives InTotal 800 and InPrice 800 / 1 = 800.
            dtl.PackQuantity = 1;
            dtl.InQuantity = 1;
            dtl.InTotal = _Accept.Product.Price1;
            dtl.InPrice = dtl.InTotal / dtl.InQuantity;
            dtl.Note = "故障机入库";

            inStock.InStockDtlList.Add(dtl);

            #endregion

            return inStock;
        }

        /// <summary>
        /// 根据受理生成对应的出库单
        /// </summary>
        /// <returns>OutStock.</returns>
        protected OutStock CreateOutStockForAccept()
        {
            #region 生成主表

            OutStock outStock = new OutStock();

            // Unlike the stock-in bill, this one is sent from the login node and depot to the
            // accept's node. It is locked and already marked with a system approval, and its
            // serial number comes from the login node's code.
            outStock.Node = _Accept.loginNode;
            outStock.Depot = _Accept.loginDepot;
            outStock.StockType = StockType.Parse("出库单_故障机出库");
            outStock.FillTime = DateTime.Now;
            outStock.Filler = _Accept.Accepter;
            outStock.ReceiveType = "机构";
            outStock.ReceiverID = _Accept.Node.ID;
            outStock.IsLock = true;
            outStock.SerialNo = SerialNumHelper.GetOutStockSerialNum(outStock.Node.Code);
            outStock.Approver = "系统审核";
            outStock.ApproveTime = DateTime.Now;
            outStock.AcceptSerialNo = _Accept.SerialNo;
            #endregion

            #region 生成明细

            OutStockDtl dtl = new OutStockDtl();
            dtl.OutStock = outStock;
            // The outgoing product is NewProduct only when the detect state type is 换机 and a new
            // product exists; otherwise it is the original. DetectState and its Type must be
            // non-null, or the Equals call throws.
            if (_Accept.DetectState.Type.Equals("换机") && _Accept.NewProduct != null)
                dtl.Product = _Accept.NewProduct;
            else
                dtl.Product = _Accept.Product;

            //有新换手机
            if (_Accept.HasNewProductAndIMEI())
            {
                // A replacement IMEI and MSN win when HasNewProductAndIMEI is true. Otherwise the
                // original IMEI is used only if the original product's type carries one.
                dtl.IMEI = _Accept.NewIMEI;
                dtl.MSN = _Accept.NewMSN;
            }
            else if (ProductType.IsHasIMEI(_Accept.Product.Type))
            {
                dtl.IMEI = _Accept.IMEI;
                dtl.MSN = _Accept.MSN;
            }
            // One unit priced at the chosen product's Price1. Quantity and total stay positive
            // here; CreateUpdateStockForOut negates them.
            dtl.Quantity = 1;
            dtl.Total = dtl.Product.Price1;
            outStock.OutStockDtlList.Add(dtl);

            #endregion

            return outStock;
        }

        /// <summary>
        /// 工单生成库存记录_入库项
        /// </summary>
        protected UpdateStock CreateUpdateStockForIn(InStock instock)
        {
            // Stock is received into the bill's depot and the accept's node with no sender, and
            // the change is applied to the distributable quantity.
            UpdateStock stock = new UpdateStock();
            stock.BillSerialNo = _Accept.SerialNo;
            stock.ReceiveDepot = instock.Depot;
            stock.ReceiveNode = _Accept.Node;
            stock.InOutUnit = _Accept.Accepter;
            stock.SendDepot = null;
            stock.SendNode = null;
            stock.stockType = instock.StockType;
            stock.updateQuantityType = StockControlState.UpdateQuantityType.BeDistributable;
            stock.UpdateDate = DateTime.Now;

            #region 整理库存库存明细
            // Sorting by product ID puts equal products next to each other, so one pass can merge
            // them into a single UpdateStockDtl. Without the sort, a repeated product would
            // produce several entries.
            var query = instock.InStockDtlList.OrderBy(f => f.Product.ID);
            IList<InStockDtl> list = query.ToList<InStockDtl>();

            IList<IMEI> imeiList = new List<IMEI>();
            IList<UpdateStockDtl> upddtls = new List<UpdateStockDtl>();

            // The group being built. It is null until the first line, and imeiList holds only this
            // group's IMEIs.
            UpdateStockDtl async_dtl = null;

            foreach (InStockDtl dtl in list)
            {
                if (async_dtl == null)
                {
                    async_dtl = new UpdateStockDtl();
                    async_dtl.Product = dtl.Product;
                    async_dtl.Quantity = dtl.InQuantity;
                    async_dtl.StockID = 0;
                    async_dtl.Total = dtl.InTotal;

                    if (!string.IsNullOrEmpty(dtl.IMEI))
                    {
                        IMEI imei = new IMEI();
                        imei.imei = dtl.IMEI;
                        imei.msn = dtl.MSN;
                        imeiList.Add(imei);
                    }
                    continue;
                }

                // Same product as the open group: add quantity and total and keep collecting
                // IMEIs. For example, two lines of product 5, each 1 unit at 800, become one entry
                // of 2 units totalling 1600 with both IMEIs.
                if (async_dtl.Product.ID == dtl.Product.ID)
                {
                    async_dtl.Quantity += dtl.InQuantity;
                    async_dtl.Total += dtl.InTotal;

                    if (!string.IsNullOrEmpty(dtl.IMEI))
                    {
                        IMEI imei = new IMEI();
                        imei.imei = dtl.IMEI;
                        imei.msn = dtl.MSN;
                        imeiList.Add(imei);
                    }
                }
                else if (async_dtl.Product.ID != dtl.Product.ID)
                {
                    // A new product closes the current group. imeiList is copied with ToArray
                    // before it is cleared, because clearing first would leave the stored group
                    // with no IMEIs. A new group then starts from this line.
                    async_dtl.ImeiList = imeiList.ToArray();
                    upddtls.Add(async_dtl);
                    imeiList.Clear();

                    async_dtl = new UpdateStockDtl();
                    async_dtl.Product = dtl.Product;
                    async_dtl.Quantity = dtl.InQuantity;
                    async_dtl.StockID = 0;
                    async_dtl.Total = dtl.InTotal;

                    if (!string.IsNullOrEmpty(dtl.IMEI))
                    {
                        IMEI imei = new IMEI();
                        imei.imei = dtl.IMEI;
                        imei.msn = dtl.MSN;
                        imeiList.Add(imei);
                    }
                }
            }

            // Flushes the last open group. An empty bill never opens one, so it yields an empty
            // detail array.
            if (async_dtl != null)
            {
                async_dtl.ImeiList = imeiList.ToArray();
                upddtls.Add(async_dtl);
            }

            stock.updateStockDtlList = upddtls.ToArray();

            #endregion

            return stock;
        }

        /// <summary>
        /// 工单生成库存记录_出库项
        /// </summary>
        protected UpdateStock CreateUpdateStockForOut(OutStock outStock)
        {
            // Mirrors the stock-in record, but stock leaves the login depot and node with no
            // receiver. Lines are grouped by product in the same way.
            UpdateStock stock = new UpdateStock();
            stock.BillSerialNo = _Accept.SerialNo;
            stock.ReceiveDepot = null;
            stock.ReceiveNode = null;
            stock.InOutUnit = _Accept.Accepter;
            stock.SendDepot = _Accept.loginDepot;
            stock.SendNode = _Accept.loginNode;
            stock.stockType = outStock.StockType;
            stock.updateQuantityType = StockControlState.UpdateQuantityType.BeDistributable;
            stock.UpdateDate = DateTime.Now;

            #region 整理库存库存明细

            IList<OutStockDtl> list = outStock.OutStockDtlList.OrderBy(f => f.Product.ID).ToList<OutStockDtl>();

            IList<IMEI> imeiList = new List<IMEI>();
            IList<UpdateStockDtl> upddtls = new List<UpdateStockDtl>();

            UpdateStockDtl async_dtl = null;

            foreach (OutStockDtl dtl in list)
            {
                if (async_dtl == null)
                {
                    async_dtl = new UpdateStockDtl();
                    async_dtl.Product = dtl.Product;
                    async_dtl.Quantity = dtl.Quantity;
                    async_dtl.StockID = 0;
                    async_dtl.Total = dtl.Total;

                    if (!string.IsNullOrEmpty(dtl.IMEI))
                    {
                        IMEI imei = new IMEI();
                        imei.imei = dtl.IMEI;
                        imei.msn = dtl.MSN;
                        imeiList.Add(imei);
                    }
                    continue;
                }

                if (async_dtl.Product.ID == dtl.Product.ID)
                {
                    async_dtl.Quantity += dtl.Quantity;
                    async_dtl.Total += dtl.Total;

                    if (!string.IsNullOrEmpty(dtl.IMEI))
                    {
                        IMEI imei = new IMEI();
                        imei.imei = dtl.IMEI;
                        imei.msn = dtl.MSN;
                        imeiList.Add(imei);
                    }
                }
                else if (async_dtl.Product.ID != dtl.Product.ID)
                {
                    async_dtl.ImeiList = imeiList.ToArray();
                    // A group's quantity and total are added up as positive numbers and negated
                    // only when the group closes, so the entry subtracts from stock; e.g. 1 unit
                    // at 800 is stored as -1 and -800.
                    async_dtl.Quantity = -async_dtl.Quantity;
                    async_dtl.Total = -async_dtl.Total;
                    upddtls.Add(async_dtl);
                    imeiList.Clear();

                    async_dtl = new UpdateStockDtl();
                    async_dtl.Product = dtl.Product;
                    async_dtl.Quantity = dtl.Quantity;
                    async_dtl.StockID = 0;
                    async_dtl.Total = dtl.Total;

                    if (!string.IsNullOrEmpty(dtl.IMEI))
                    {
                        IMEI imei = new IMEI();
                        imei.imei = dtl.IMEI;
                        imei.msn = dtl.MSN;
                        imeiList.Add(imei);
                    }
                }
            }

            if (async_dtl != null)
            {
                async_dtl.ImeiList = imeiList.ToArray();
                // The last group is negated the same way; without this step it would be recorded
                // as an increase.
                async_dtl.Quantity = -async_dtl.Quantity;
                async_dtl.Total = -async_dtl.Total;
                upddtls.Add(async_dtl);
            }

            stock.updateStockDtlList = upddtls.ToArray();

            #endregion

            return stock;
        }
    }
}
