using System;

namespace TALTARIA.Models.View
{
    /// <summary>
    /// 受理单统计视图
    /// </summary>
    public class AcceptCount_View
    {
        /// <summary>
        /// 受理单ID
        /// </summary>
        public int ID { get; private set; }
        /// <summary>
        /// 受理日期
        /// </summary>
        public DateTime AcceptTime { get; private set; }
        /// <summary>
        /// 受理单号
        /// </summary>
        public string SerialNo { get; private set; }
        /// <summary>
        /// 受理单状态
        /// </summary>
        public string Progress { get; private set; }
        /// <summary>
        /// 检测状态ID
        /// </summary>
        public int Detectstateid { get; private set; }
        /// <summary>
        /// 压机号
        /// </summary>
        public string Pressno { get; private set; }
        /// <summary>
        /// IMEI
        /// </summary>
        public string IMEI { get; private set; }
        /// <summary>
        /// 新机IMEI
        /// </summary>
        public string Newimei { get; private set; }
        /// <summary>
        /// 办理日期
        /// </summary>
        public DateTime Taketime { get; private set; }
        /// <summary>
        /// 收货人
        /// </summary>
        public string Names { get; private set; }
        /// <summary>
        /// 收件人工号
        /// </summary>
        public string Code { get; private set; }
        /// <summary>
        /// 办理点部ID
        /// </summary>
        public int Nodeid { get; private set; }
        /// <summary>
        /// 办理点部
        /// </summary>
        public string NodeName { get; private set; }
        /// <summary>
        /// 办理点部区域
        /// </summary>
        public string NodeArea { get; private set; }
        /// <summary>
        /// 办理点部类型
        /// </summary>
        public string NodeType { get; private set; }
        /// <summary>
        /// 办理点部城市
        /// </summary>
        public string NodeCity { get; private set; }
        /// <summary>
        /// 产品类型
        /// </summary>
        public string ProductType { get; private set; }
        /// <summary>
        /// 产品子类型
        /// </summary>
        public string ProductSubType { get; private set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand { get; private set; }
        /// <summary>
        /// 机型
        /// </summary>
        public string Family { get; private set; }
        /// <summary>
        /// 颜色
        /// </summary>
        public string Color { get; private set; }
        /// <summary>
        /// 产品编码
        /// </summary>
        public string ProductCode { get; private set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; private set; }
        /// <summary>
        /// 受理年份
        /// </summary>
        public string AcceptYear { get; private set; }
        /// <summary>
        /// 受理月份
        /// </summary>
        public string AcceptMonth { get; private set; }
        /// <summary>
        /// 受理日份
        /// </summary>
        public string AcceptDay { get; private set; }
        /// <summary>
        /// 受理CW年
        /// </summary>
        public string CWYear { get; private set; }
        /// <summary>
        /// 受理CW月
        /// </summary>
        public string CWMonth { get; private set; }
        /// <summary>
        /// 办理年份
        /// </summary>
        public string TakeYear { get; private set; }
        /// <summary>
        /// 办理月份
        /// </summary>
        public string TakeMonth { get; private set; }
        /// <summary>
        /// 办理日份
        /// </summary>
        public string TakeDay { get; private set; }
        /// <summary>
        /// 办理CW年
        /// </summary>
        public string TakeCWYear { get; private set; }
        /// <summary>
        /// 办理CW月
        /// </summary>
        public string TakeCWMonth { get; private set; }
    }
}
