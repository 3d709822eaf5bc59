/*
 * Static helpers that hand out document numbers. Each method asks SerialNumProviderFactory for a
 * new ISerialNumProvider keyed by a model type and returns that provider's GetSerialNum result. No
 * state is kept between calls and a provider is built on every call, so any counting or uniqueness
 * is up to the provider side. Four factory methods are used: a node-code provider taking a type, a
 * two-letter prefix and the caller's node code; an ESB transaction-ID provider; a batch-code
 * provider; and a plain code provider taking only a type and an infix. GetAcceptSerialNumInfo also
 * pairs the number with a random string and a DES-encrypted check code in a SerialNumInfo.
 */
using Infrastructure.Encryption;
using Infrastructure.Utils;
using TALTARIA.Models.Utils.SerialNumbers;

namespace TALTARIA.Models.Helper
{
    public class SerialNumHelper
    {
        /// <summary>
        /// Format pattern given to RandNumber for the random part of an accept number;
        /// GetAcceptSerialNumInfo is its only user.
        /// </summary>
        private const string RandFormat = "################";

        /// <summary>
        /// 生成验收编号，序列，随机数，校验码
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static SerialNumInfo GetAcceptSerialNumInfo(string nodeCode)
        {
            //验证对象
            IEncryption crypt = EncryptionFactory.CreateEncryption(EncryptionMode.DES);
            //结果
            SerialNumInfo serialInfo = new SerialNumInfo();
            // Node-code provider keyed by Business.Accept with the prefix SL and the caller's node
            // code, passed through unchanged.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.Accept),
                                            "SL", nodeCode);
            // The number is read once into a local so that SerialNum and CheckCode below are both
            // built from one and the same string, rather than from a second GetSerialNum call.
            string serialNum = serialNumProvider.GetSerialNum();
            serialInfo.SerialNum = serialNum; //序列号
            // The random string has no link to the serial number; it is produced from RandFormat
            // on a new RandNumber object each call.
            serialInfo.RandNumber = new RandNumber(RandFormat).GetRandomNum();//随机数
            // CheckCode is the DES encryption of the serial number, made with the object created
            // at the top of the method, so SerialNum and CheckCode belong together while
            // RandNumber stands apart.
            serialInfo.CheckCode = crypt.Encrypt(serialNum);//加密      
            return serialInfo;
        }


        /// <summary>
        /// 生成排队叫号单的编号
        /// </summary>
        /// <returns></returns>
        public static string GetQueuingCallQrderNum()
        {
            // Queue-call order number: the ESB transaction-ID provider keyed by
            // Business.QueuingCall with an empty second argument, which is the same factory call
            // GetQueuingCallSerialNum makes when its prefix is empty.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateESBYMDTransactionIDProvider(typeof(Business.QueuingCall),"");
            return serialNumProvider.GetSerialNum();
        }

        /// <summary>
        /// 生成排队叫号单的编号
        /// </summary>
        /// <returns></returns>
        public static string GetQueuingCallSerialNum(string prefix)
        {
            // Same provider and type key as GetQueuingCallQrderNum, but the caller's prefix goes
            // to the factory as given, including null or empty.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateESBYMDTransactionIDProvider(typeof(Business.QueuingCall), prefix);
            return serialNumProvider.GetSerialNum();
        }
        /// <summary>
        /// 生成领用单的编号
        /// </summary>
        /// <returns></returns>
        public static string GetMaterialRequestSerialNum(string nodeCode)
        {
            // Material request number: node-code provider keyed by Stocks.MaterialRequest with the
            // prefix LL.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Stocks.MaterialRequest),
                                            "LL", nodeCode);
            return serialNumProvider.GetSerialNum();
        }

        /// <summary>
        /// 入库单编号
        /// </summary>
        /// <returns></returns>
        public static string GetInStockSerialNum(string nodeCode)
        {
            // In-stock document number: node-code provider keyed by Stocks.InStock with the prefix
            // RK; used for the SerialNo of an InStock.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Stocks.InStock),
                                            "RK", nodeCode);
            return serialNumProvider.GetSerialNum();
        }

        /// <summary>
        /// 库英博检测单编号
        /// </summary>
        /// <returns></returns>
        public static string GetKBBTestBillSerialNum(string nodeCode)
        {
            // Node-code provider keyed by Business.KBBTestBill with the prefix KT.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.KBBTestBill),
                                            "KT", nodeCode);
            return serialNumProvider.GetSerialNum();
        }

        /// <summary>
        /// 销售串码上架单编号
        /// </summary>
        /// <returns></returns>
        public static string GetSalesIMEIShelvesSerialNum(string nodeCode)
        {
            // Shelving document number: node-code provider keyed by Stocks.SalesIMEIShelves with
            // the prefix XS.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Stocks.SalesIMEIShelves),
                                            "XS", nodeCode);
            return serialNumProvider.GetSerialNum();
        }

        /// <summary>
        /// 出库单编号
        /// </summary>
        /// <returns></returns>
        public static string GetOutStockSerialNum(string nodeCode)
        {
            // Out-stock document number: node-code provider keyed by Stocks.OutStock with the
            // prefix CK.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Stocks.OutStock),
                                            "CK", nodeCode);
            return serialNumProvider.GetSerialNum();
        }


        /// <summary>
        /// 接修点取消流水号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetCancellSerialNum(string nodeCode)
        {
            // Cancellation number: node-code provider keyed by Business.AcceptCancellation with
            // the prefix JX.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.AcceptCancellation),
                                            "JX", nodeCode);
            return serialNumProvider.GetSerialNum();
        }


        /// <summary>
        /// 报废流水号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetScrapSerialNum(string nodeCode)
        {
            // Scrap number: node-code provider keyed by Business.AcceptScrap with the prefix BF.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.AcceptScrap),
                                            "BF", nodeCode);
            return serialNumProvider.GetSerialNum();
        }

        /// <summary>
        /// 打包号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetPackBoxNum(string nodeCode)
        {
            // Pack box number, keyed by Stocks.OutBoxStock with the prefix ZX, so it is the number
            // series used for shipping boxes.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Stocks.OutBoxStock),
                                            "ZX", nodeCode);
            return serialNumProvider.GetSerialNum();
        }
        /// <summary>
        /// 生成发料单的编号
        /// </summary>
        /// <returns></returns>
        public static string GetMaterialSerialNum(string nodeCode)
        {
            // Material issue number: node-code provider keyed by Stocks.Material with the prefix
            // FL.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Stocks.Material),
                                            "FL", nodeCode);
            return serialNumProvider.GetSerialNum();
        }

        /// <summary>
        /// /生成退料单编号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetMaterialRefundSerialNum(string nodeCode)
        {
            // Material refund number: node-code provider keyed by Stocks.MaterialRefund with the
            // prefix TL.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Stocks.MaterialRefund),
                                            "TL", nodeCode);
            return serialNumProvider.GetSerialNum();
        }

        /// <summary>
        /// 生产采购单号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetPurchaseOrderSerialNum(string nodeCode)
        {
            // Purchase order number: node-code provider keyed by Business.PurchaseOrder with the
            // prefix PO.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.PurchaseOrder),
                                            "PO", nodeCode);
            return serialNumProvider.GetSerialNum();
        }
             

        /// <summary>
        /// 库存调整单号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetStockAdjustNum(string nodeCode)
        {
            // Stock adjustment number: node-code provider keyed by Stocks.StockAdjust with the
            // prefix TZ.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Stocks.StockAdjust),
                                            "TZ", nodeCode);
            return serialNumProvider.GetSerialNum();
        }

        /// <summary>
        /// 串码库位移单单号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetChangeDepotNum(string nodeCode)
        {
            // Depot transfer number: node-code provider keyed by Stocks.ChangeDepot with the
            // prefix ZC.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Stocks.ChangeDepot),
                                            "ZC", nodeCode);
            return serialNumProvider.GetSerialNum();
        }


        /// <summary>
        /// 申请单号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetApplySerialNum(string nodeCode)
        {
            // Application number: node-code provider keyed by Business.Apply with the prefix SQ.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.Apply),
                                            "SQ", nodeCode);
            return serialNumProvider.GetSerialNum();
        }

        /// <summary>
        /// 对帐单号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetStatementSerialNum(string nodeCode)
        {
            // Statement number: node-code provider keyed by Business.Statement with the prefix SY.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.Statement),
                                            "SY", nodeCode);
            return serialNumProvider.GetSerialNum();
        }
        /// <summary>
        /// 零售单号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetRetailSerialNum(string nodeCode)
        {
            // Retail number: node-code provider keyed by Business.Retail with the prefix LS.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.Retail),
                                            "LS", nodeCode);
            return serialNumProvider.GetSerialNum();
        }

        /// <summary>
        /// 回收单据编号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetRecyclingBillSerialNum(string nodeCode)
        {
            // Recycling bill number: node-code provider keyed by Business.RecyclingBill with the
            // prefix HX.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.RecyclingBill),
                                            "HX", nodeCode);
            return serialNumProvider.GetSerialNum();
        }

        /// <summary>
        /// 预收款登记单号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetAdvanceReceiptsSerialNum(string nodeCode)
        {
            // Advance receipt number: node-code provider keyed by Business.AdvanceReceipts with
            // the prefix YS.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.AdvanceReceipts),
                                            "YS", nodeCode);
            return serialNumProvider.GetSerialNum();
        }

        /// <summary>
        /// 押金登记单号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetDepositReceiptSerialNum(string nodeCode)
        {
            // Deposit receipt number: node-code provider keyed by Business.DepositReceipt with the
            // prefix YJ.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.DepositReceipt),
                                            "YJ", nodeCode);
            return serialNumProvider.GetSerialNum();
        }


        /// <summary>
        /// 流水号生产单
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetWorkSerialNoProduceSerialNum(string nodeCode)
        {
            // Serial-number production document: node-code provider keyed by
            // Business.WorkSerialNoProduce with the prefix SC.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.WorkSerialNoProduce),
                                            "SC", nodeCode);
            return serialNumProvider.GetSerialNum();
        }

        /// <summary>
        /// 流水号分配单
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetWorkSerialNoAssignSerialNum(string nodeCode)
        {
            // Serial-number assignment document: node-code provider keyed by
            // Business.WorkSerialNoAssign with the prefix FP.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.WorkSerialNoAssign),
                                            "FP", nodeCode);
            return serialNumProvider.GetSerialNum();
        }

        /// <summary>
        /// 生成批次
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetBatchCode(string nodeCode)
        {
            // Batch codes use the batch-code factory method keyed by Stocks.StockPriceBatch;
            // unlike the document numbers, no prefix is passed, only the node code.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDBatchCodeProvider(typeof(Stocks.StockPriceBatch),
                                            nodeCode);
            return serialNumProvider.GetSerialNum();
        }

        /// <summary>
        /// 生成ESB交易号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetESBTransactionID(string nodeCode)
        {
            // Here the node code fills the second argument of the ESB provider, the same slot the
            // queue-call methods use for a prefix, with ESB.ESBTransaction as the type key.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateESBYMDTransactionIDProvider(typeof(ESB.ESBTransaction),
                                            nodeCode);
            return serialNumProvider.GetSerialNum();
        }




        /// <summary>
        /// 预约单号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetBookingAcceptSerialNum(string nodeCode)
        {
            // Booking number: node-code provider keyed by Business.BookingAccept with the prefix
            // YS.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.BookingAccept),
                                            "YS", nodeCode);
            return serialNumProvider.GetSerialNum();
        }


        /// <summary>
        /// 转寄单
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetForWardSerialNum(string nodeCode)
        {
            // Forwarding number: node-code provider keyed by Business.ForWard with the prefix ZS.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.ForWard),
                                            "ZS", nodeCode);
            return serialNumProvider.GetSerialNum();
        }




        /// <summary>
        /// 报机单
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetAcceptPhoneSerialNum(string nodeCode)
        {
            // Keyed by BaseData.AcceptPhone, a type from the BaseData namespace rather than
            // Business, with the prefix SJ.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(BaseData.AcceptPhone),
                                            "SJ", nodeCode);
            return serialNumProvider.GetSerialNum();
        }



        /// <summary>
        /// 额度管理单号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetQuotaManageSerialNum(string nodeCode)
        {
            // Quota number: node-code provider keyed by Business.Quotasheet with the prefix ED.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.Quotasheet),
                                            "ED", nodeCode);
            return serialNumProvider.GetSerialNum();
        }


        /// <summary>
        /// 额度调整单号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetQuotaAjustSerialNum(string nodeCode)
        {
            // Quota adjustment number: node-code provider keyed by Business.Quotaadjust with the
            // prefix QA.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.Quotaadjust),
                                            "QA", nodeCode);
            return serialNumProvider.GetSerialNum();
        }


        /// <summary>
        /// 对账单号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetSettlementSlipNum(string nodeCode)
        {
            // Settlement slip number: node-code provider keyed by Business.SettlementSlip with the
            // prefix DX.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.SettlementSlip),
                                            "DX", nodeCode);
            return serialNumProvider.GetSerialNum();
        }

        /// <summary>
        /// 销售单号
        /// </summary>
        /// <param name="nodeCode"></param>
        /// <returns></returns>
        public static string GetSaleBillNum(string nodeCode)
        {
            // Sale bill number: node-code provider keyed by Business.SaleBill with the prefix XB.
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.SaleBill),
                                            "XB", nodeCode);
            return serialNumProvider.GetSerialNum();
        }

        /// <summary>
        /// Service insurance card number from the plain code provider keyed by
        /// Business.ServiceInsureCard with an empty infix; no node code is involved, so every
        /// caller makes the identical factory call.
        /// </summary>
        public static string GetServiceInsureCardNum()
        {
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateYMDCodeProvider(typeof(Business.ServiceInsureCard),
                                            "");
            return serialNumProvider.GetSerialNum();
        }


        /// <summary>
        /// Sales insurance card number: node-code provider keyed by Business.SalesServiceInsureCard
        /// with the prefix BX and the caller's node code.
        /// </summary>
        public static string GetSalesInsureCardNo(string nodeCode)
        {
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateNodeCodeYMDSerialNumProvider(typeof(Business.SalesServiceInsureCard),
                                            "BX", nodeCode);
            return serialNumProvider.GetSerialNum();
        }




        /// <summary>
        /// Generic form of the plain code provider: T becomes the type key and infix, empty by
        /// default, is passed as is, so GetNum&lt;Business.ServiceInsureCard&gt;() makes exactly
        /// the same factory call as GetServiceInsureCardNum.
        /// </summary>
        public static string GetNum<T>(string infix = "")
        {
            ISerialNumProvider serialNumProvider = SerialNumProviderFactory.CreateYMDCodeProvider(typeof(T),
                                                                                       infix);
            return serialNumProvider.GetSerialNum();
        }
    }
}
