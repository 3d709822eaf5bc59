using TALTARIA.Models.BaseData;
using System;
using System.Collections.Generic;
using Infrastructure.Utils;
namespace TALTARIA.Models.Business
{
    /// <summary>
    /// 四个账号同步的维品之家订单表
    /// </summary>
    public class WeiPinOrder
    {

        /// <summary>
        /// Dates here read as DateTime.MinValue when the order leaves them out.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 记录自己的分/网点
        /// </summary>
        public Node Node { get; set; }

        /// <summary>
        /// '维品之家订单编码',
        /// </summary>
        public string order_sn { get; set; }

        /// <summary>
        /// 发货仓库
        /// </summary>
        public string delivery_warehouse { get; set; }

        /// <summary>
        /// 添加时间（下单时间）
        /// </summary>
        public DateTime add_time { get; set; }

        /// <summary>
        /// 买家收货人姓名
        /// </summary>
        public string buyer { get; set; }

        /// <summary>
        /// 买家收货的详细地址
        /// </summary>
        public string buyer_address { get; set; }

        /// <summary>
        /// 买家电话（必填项）
        /// </summary>
        public string buyer_mobile { get; set; }

        /// <summary>
        /// 买家座机（非必填项）
        /// </summary>
        public string buyer_tel { get; set; }

        /// <summary>
        /// 买家收货行政区邮编号码（所填邮编需与所填省份城市匹配）
        /// </summary>
        public string buyer_postcode { get; set; }

        /// <summary>
        /// 买家收货市（请使用标准的城市名）
        /// </summary>
        public string buyer_city { get; set; }

        /// <summary>
        /// 买家收货省（请使用标准的省份名）
        /// </summary>
        public string buyer_province { get; set; }

        /// <summary>
        /// 买家收货县/区（非必填项）
        /// </summary>
        public string buyer_county { get; set; }

        /// <summary>
        /// 收货地址国家（必填项，请使用标准国家名称）
        /// </summary>
        public string buyer_country_id { get; set; }

        /// <summary>
        /// 支付方式（必填项）
        /// TE=透支；
        /// EO= 电子钱包；
        /// WX=微信支付；
        /// ZFB=支付宝支付；
        /// </summary>
        public string pay_type { get; set; }

        /// <summary>
        /// 是否货到付款
        /// </summary>
        public string cod_type { get; set; }

        /// <summary>
        /// 货到付款金额
        /// </summary>
        public string cod_money { get; set; }

        /// <summary>
        /// '订单备注',
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 承诺送达时间（毫秒）
        /// </summary>
        public string transport_time { get; set; }

        /// <summary>
        /// 承诺送达时间（天数）
        /// </summary>
        public string transport_day { get; set; }

        /// <summary>
        /// 配送商ID
        /// 该字段为印刷品物流商的ID。
        /// 1	闽旅通（无印刷品）
        /// 2	CYTS（有印刷品）
        /// 3	金峡福物流（无印刷品）
        /// 4	FS（有印刷品）
        /// 5	京东物流（无印刷品）
        /// </summary>
        public int vendor_id { get; set; }

        /// <summary>
        /// 配送商名称
        /// 该字段为印刷品物流商的名称
        /// </summary>
        public string vendor_name { get; set; }

        /// <summary>
        /// 配送商运单号
        ///例（闽旅通是MLT，CYTS是A,金峡福物流是JXF，FS是S）
        /// </summary>
        public string transport_no { get; set; }

        /// <summary>
        /// 承运商代码
        /// </summary>
        public string carrier_code { get; set; }

        /// <summary>
        /// 承运商名称
        /// </summary>
        public string carrier_name { get; set; }

        /// <summary>
        /// 订单状态
        /// PENDING	未审核
        /// ACCEPTED	已审核
        /// INPROGRESS	配货中
        /// CONFIRMED	已打包
        /// RECALLED	已召回
        /// SHIPPED	已发货
        /// RECEIVED	已收货
        /// FINISHED	已完成
        /// REJECTED	已拒收
        /// </summary>
        public string order_status { get; set; }

        /// <summary>
        /// 订单状态更新时间
        /// </summary>
        public DateTime last_update_time { get; set; }

        /// <summary>
        /// 订单解包时间
        /// </summary>
        public DateTime package_received_time { get; set; }

        /// <summary>
        /// 订单类型
        /// 0：普通订单
        /// 1：试用胶片订单
        /// 2：套装价商品订单
        /// </summary>
        public int order_type { get; set; }

        /// <summary>
        /// 是否暂停物流配送
        /// </summary>
        public bool is_forbidden_delivery { get; set; }

        /// <summary>
        /// 配送商承诺完成时效开始计算的时间点
        /// </summary>
        public DateTime delivery_kpi_start_time { get; set; }

        /// <summary>
        /// 是否门店自提
        /// </summary>
        public bool is_store_delivery { get; set; }

        /// <summary>
        /// 合并订单编号，这是电商平台订单唯一标识
        /// </summary>
        public string merged_code { get; set; }

        /// <summary>
        /// 多次打包订单编号
        /// </summary>
        public string merged_sn { get; set; }

        /// <summary>
        /// Goods start as an empty list; each goods row should point back to this order.
        /// </summary>
        private IList<WeiPinOrderGoods> _WeiPinOrderGoodsList = new List<WeiPinOrderGoods>();

        /// <summary>
        /// 订单下的商品
        /// </summary>
        public IList<WeiPinOrderGoods> WeiPinOrderGoodsList
        {
            // Hands out the live list, so adding to it changes the order directly.
            get { return _WeiPinOrderGoodsList; }
            // Assigning null replaces the empty default, and readers then get null instead of an
            // empty list.
            set { _WeiPinOrderGoodsList = value; }
        }
    }
}
