using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 调仓操作
    /// </summary>
    [DataContract]
    public enum TurnMode
    {
        /// <summary>
        /// 无
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// 调仓入
        /// </summary>
        [EnumMember]
        TurnIn = 1,
        /// <summary>
        /// 调仓出
        /// </summary>
        [EnumMember]
        TurnOut = 2,
        /// <summary>
        /// 调仓所有
        /// </summary>
        [EnumMember]
        ALL = 3

    };
}
