using Infrastructure.Utils;
namespace TALTARIA.Models.Business
{
    /// <summary>
    /// One line of an order; its amount is quantity times price, e.g. 2 at 5999.00 gives 11998.00.
    /// </summary>
    public class WeiPinOrderGoods
    {

        /// <summary>
        /// barcode is the device serial code, so a serialized item usually has quantity 1.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 订单主表
        /// </summary>
        public WeiPinOrder WeiPinOrder { get; set; }

        /// <summary>
        /// 条码（APLLE商品串码）
        /// </summary>
        public string barcode { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int quantity { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public decimal price { get; set; }

        /// <summary>
        /// 商品品牌
        /// </summary>
        public string brand_name { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string product_name { get; set; }

        /// <summary>
        /// 商品尺寸
        /// </summary>
        public string good_size { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string good_sn { get; set; }

        /// <summary>
        /// PO单号
        /// </summary>
        public string po_no { get; set; }

        /// <summary>
        /// 合作伙伴编号
        /// </summary>
        public string cooperation_no { get; set; }
        
    }
}
