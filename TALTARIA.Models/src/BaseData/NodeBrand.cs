using System;

namespace TALTARIA.Models.BaseData
{
    /// <summary>
    /// 网点品牌
    /// </summary>
    public class NodeBrand
    {
        /// <summary>
        /// 获取或者设置网点品牌ID
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// 获取或者设置网点
        /// </summary>
        public virtual Node Node { get; set; }
        /// <summary>
        /// 获取或者设置品牌(A品牌，C品牌)
        /// </summary>
        public virtual Brand Brand { get; set; }
        /// <summary>
        /// 获取或者设置授权码前缀
        /// </summary>
        public virtual string AccreditCode { get; set; }
        /// <summary>
        /// 获取或者设置服务器名称
        /// </summary>
        public virtual string ServerName { get; set; }
        /// <summary>
        /// 获取或者设置品牌电话
        /// </summary>
        public virtual string BrandPhone { get; set; }
        /// <summary>
        /// 获取或者设置备注
        /// </summary>
        public virtual string Remark { get; set; }
        /// <summary>
        /// 获取或者设置修改人
        /// </summary>
        public virtual string Modifier { get; set; }
        /// <summary>
        /// 获取或者设置修改时间
        /// </summary>
        public virtual DateTime ModifyDate { get; set; }
        /// <summary>
        /// 获取或设置A品牌SoldTo
        /// </summary>
        public virtual string SoldTo { get; set; }
        /// <summary>
        /// 获取或设置A品牌ShipTo
        /// </summary>
        public virtual string UpperShipTo { get; set; }
        /// <summary>
        /// 获取或者设置B2B预约状态
        /// </summary>
        public virtual bool BeOpenReservation { get; set; }
    }
}
