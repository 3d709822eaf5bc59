using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;
using TALTARIA.Models.Utils.SerialNumbers;
using System;
using System.Linq;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// One issued material line for a repair order, covering reserve, issue and return in a single
    /// record.
    /// </summary>
    public class Material
    {
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// 营业网点
        /// </summary>
        /// <value></value>
        public Node Node
        {
            get;
            set;
        }

        /// <summary>
        /// 领料单号
        /// </summary>
        /// <value></value>
        public string RequestNo
        {
            get;
            set;
        }

        /// <summary>
        /// 领料类型(非保修,保修,内充)
        /// </summary>
        /// <value></value>
        public string RequestType
        {
            get;
            set;
        }

        /// <summary>
        /// 领料人
        /// </summary>
        /// <value></value>
        public string Proposer
        {
            get;
            set;
        }

        /// <summary>
        /// 仓库
        /// </summary>
        /// <value></value>
        public Depot Depot
        {
            get;
            set;
        }

        /// <summary>
        /// 商品
        /// </summary>
        /// <value></value>
        public Product Product
        {
            get;
            set;
        }

        /// <summary>
        /// 手机机身条码
        /// </summary>
        /// <value></value>
        public string IMEI
        {
            get;
            set;
        }

        /// <summary>
        /// 手机MSN
        /// </summary>
        /// <value></value>
        public string MSN
        {
            get;
            set;
        }

        /// <summary>
        /// 预留人
        /// </summary>
        /// <value></value>
        public string Reserver
        {
            get;
            set;
        }

        /// <summary>
        /// 预留数量
        /// </summary>
        /// <value></value>
        public int ReserveNum
        {
            get;
            set;
        }

        /// <summary>
        /// 提料数量
        /// </summary>
        /// <value></value>
        public int TakeNum
        {
            get;
            set;
        }

        /// <summary>
        /// 退料数量
        /// </summary>
        /// <value></value>
        public int ReturnNum
        {
            get;
            set;
        }

        /// <summary>
        /// 是否已出库
        /// </summary>
        /// <value></value>
        public bool IsSendOut
        {
            get;
            set;
        }

        /// <summary>
        /// 发料单号
        /// </summary>
        /// <value></value>
        public string SerialNo
        {
            get;
            set;
        }

        /// <summary>
        /// 发料时间
        /// </summary>
        /// <value></value>
        public DateTime SendTime
        {
            get;
            set;
        }

        /// <summary>
        /// 发料人
        /// </summary>
        /// <value></value>
        public string Sender
        {
            get;
            set;
        }

        /// <summary>
        /// 是否退料
        /// </summary>
        public bool IsReturn
        {
            get;
            set;
        }

        /// <summary>
        /// 退料单号
        /// </summary>
        public string ReturnNo
        {
            get;
            set;
        }

        /// <summary>
        /// 退回仓库
        /// </summary>
        /// <value></value>
        public Depot ReturnDepot
        {
            get;
            set;
        }

        /// <summary>
        /// 退回物料属性(已使用/未使用)
        /// </summary>
        /// <value></value>
        public string ReturnProperty
        {
            get;
            set;
        }

        /// <summary>
        /// 退料确认人
        /// </summary>
        /// <value></value>
        public string ReturnConfirmer
        {
            get;
            set;
        }

        /// <summary>
        /// 退料确认时间
        /// </summary>
        /// <value></value>
        public DateTime ReturnConfirmTime
        {
            get;
            set;
        }

        /// <summary>
        /// 退回机身条码
        /// </summary>
        /// <value></value>
        public string ReturnIMEI
        {
            get;
            set;
        }


        /// <summary>
        /// 退回MSN
        /// </summary>
        /// <value></value>
        public string ReturnMSN
        {
            get;
            set;
        }

        /// <summary>
        /// 商品成本总价
        /// </summary>
        public decimal TotalPrice
        {
            get;
            set;
        }

        /// <summary>
        /// 备注
        /// </summary>
        /// <value></value>
        public string Remark
        {
            get;
            set;
        }

        /// <summary>
        /// 接修单 
        /// </summary>
        public Business.Accept Accept
        {
            get;
            set;
        }

        public StockIMEI StockIMEI
        {
            get;
            set;
        }

        /// <summary>
        /// 串码验证
        /// </summary>
        /// <returns></returns>
        public bool Validate()
        {
            //没有串码
            if (string.IsNullOrEmpty(this.IMEI))
            {
                // No IMEI is invalid for a product type that requires one. Product must be
                // non-null, or this throws.
                if (ProductType.IsHasIMEI(Product.Type))
                    return false;
            }
            else
            {
                // An IMEI is invalid for a product type that has none, so an IMEI must be present
                // exactly when the type requires one.
                if (!ProductType.IsHasIMEI(Product.Type))
                    return false;
            }

            return true;
        }


        /// <summary>
        /// 是否需要发料时更新IMEI
        /// </summary>
        /// <returns></returns>
        public bool IsUpdateIMEIOnSend()
        {
            // Only materials tied to a repair order can update the device IMEI. The later checks
            // dereference Accept.Product and Accept.DetectState.
            if (Accept == null)
                return false;

            //IMEI必须已经更新
            if (string.IsNullOrEmpty(this.IMEI))
                return false;

            //主机,主板
            if (!(this.Product.Type.Contains("主板") || this.Product.Type.Contains("主机")))
                return false;

            //是否检查IMEI
            if (!ProductType.IsHasIMEI(Accept.Product.Type))
                return false;

            //保修,非保修  只有更换主机，主板时
            if ((Accept.DetectState.Type.Equals("保修") || Accept.DetectState.Type.Equals("非保修")))
                return true;

            //只有更换主机，主板时
            if (Accept.DetectState.Type.Equals("换机"))
                return true;

       

            // Any other detection type leaves the IMEI unchanged on issue.
            return false;
        }

        /// <summary>
        /// 是否可以修改IMEI
        /// </summary>
        /// <returns></returns>
        public bool CanUpdateIMEI()
        {
            // Once returned, a material's IMEI is frozen.
            return !this.IsReturn;
        }

        /// <summary>
        /// 是否可以退料
        /// </summary>
        /// <returns></returns>
        public bool CanReturn()
        {
            // A material can be returned only once.
            return !this.IsReturn;
        }
    }
}
