using System;

namespace TALTARIA.Models.View
{
    /// <summary>
    /// Repair price list entry for one model family and fault class, with one price per handling
    /// route.
    /// </summary>
    public class QuotationView
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; private set; }

        /// <summary>
        /// 机型ID
        /// </summary>
        public int BrandFamilyID { get; private set; }

        /// <summary>
        /// 品牌
        /// </summary>
        public string BrandNames { get; private set; }

        /// <summary>
        /// 机型
        /// </summary>
        public string FamilyNames { get; private set; }

        /// <summary>
        /// 故障分类ID
        /// </summary>
        public int FaultClassID { get; private set; }

        /// <summary>
        /// 故障类
        /// </summary>
        public string FaultType { get; private set; }

        /// <summary>
        /// 故障类型
        /// </summary>
        public string FaultSubType { get; private set; }

        /// <summary>
        /// 解决办法
        /// </summary>
        public string Method { get; private set; }

        /// <summary>
        /// 过返价格
        /// </summary>
        public Decimal GFPrice { get; private set; }

        /// <summary>
        /// 并网价格
        /// </summary>
        public Decimal BWPrice { get; private set; }

        /// <summary>
        /// ACPrice, ZKPrice and IsYuYue have public setters, unlike the other fields, so callers
        /// can change them after the view is loaded.
        /// </summary>
        public decimal ACPrice { get; set; }
        /// <summary>
        /// 五级返厂
        /// </summary>
        public decimal ZKPrice { get; set; }

        /// <summary>
        /// Holds the updating user as text, not an ID.
        /// </summary>
        public string UpdateUser { get; private set; }

        /// <summary>
        /// 更新日期时间
        /// </summary>
        public DateTime UpdateTime { get; private set; }
        /// <summary>
        /// 预约单
        /// </summary>
        public bool IsYuYue { get; set; }
    }
}
