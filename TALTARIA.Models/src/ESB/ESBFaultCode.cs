using System;

namespace TALTARIA.Models.ESB
{
    /// <summary>
    /// Pairs a local fault code with its ESB code values. Brand, FaultType and HitchCode sit beside
    /// ESBFaultTypeCode and ESBHitchCode, and no link between them is enforced here.
    /// </summary>
    public class ESBFaultCode
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand
        {
            get;
            set;
        }

        /// <summary>
        /// 类型
        /// </summary>
        public string FaultType
        {
            get;
            set;
        }
        /// <summary>
        /// 故障码
        /// </summary>
        public string HitchCode
        {
            get;
            set;
        }
        /// <summary>
        /// 故障描述
        /// </summary>
        public string FaultNote
        {
            get;
            set;
        }
        /// <summary>
        /// ESB故障类型标识
        /// </summary>
        public string ESBFaultTypeCode
        {
            get;
            set;
        }
        /// <summary>
        /// ESB故障码码值
        /// </summary>
        public string ESBHitchCode
        {
            get;
            set;
        }
        /// <summary>
        /// 最后更新人
        /// </summary>
        public string UpdateUser
        {
            get;
            set;
        }
        /// <summary>
        /// 最后修改日期
        /// </summary>
        public DateTime UpdateTime
        {
            get;
            set;
        }
    }
}
