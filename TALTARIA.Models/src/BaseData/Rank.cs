namespace TALTARIA.Models.BaseData
{
    /// <summary>
    /// AW+等级
    /// </summary>
    public class Rank
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual int ID { get; set; }

        /// <summary>
        /// VIP类型（标准..）
        /// </summary>
        public virtual string VIPType { get; set; }
        /// <summary>
        /// 品牌前缀
        /// </summary>
        public virtual string Prefix { get; set; }
        /// <summary>
        /// 服务类型
        /// </summary>
        public virtual string ServiceType { get; set; }
        /// <summary>
        /// 进场等级
        /// </summary>
        public virtual string RankNames { get; set; }
        /// <summary>
        /// 网点
        /// </summary>
        public virtual Node Node { get; set; }

    }
}
