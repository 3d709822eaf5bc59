using System;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// Latitude, Longitude and Precision are strings, so any equality check on them compares text,
    /// not numeric values.
    /// </summary>
    public class WXLocation
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 开发者微信号
        /// </summary>
        public string ToUserName { get; set; }

        /// <summary>
        /// 发送方微信号
        /// </summary>
        public string FromUserName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 消息类型
        /// </summary>
        public string MsgType { get; set; }

        /// <summary>
        /// 事件类型
        /// </summary>
        public string Event { get; set; }

        /// <summary>
        /// 地理信息——纬度
        /// </summary>
        public string Latitude { get; set; }

        /// <summary>
        /// 地理位置——经度
        /// </summary>
        public string Longitude { get; set; }

        /// <summary>
        /// 地理位置——精度
        /// </summary>
        public string Precision { get; set; }
    }
}
