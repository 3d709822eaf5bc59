namespace TALTARIA.Models.BaseData
{
    /// <summary>
    /// 品牌等级
    /// </summary>
    public class BrandRank
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        ///     品牌
        /// </summary>
        public virtual Brand Brand { get; set; }
        /// <summary>
        /// 品牌名称
        /// </summary>
        public virtual string Names { get; set; }

    }
}
