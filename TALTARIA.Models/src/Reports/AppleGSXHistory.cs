using System;

namespace TALTARIA.Models.Reports
{
    public class AppleGSXHistory
    {
        /// <summary>
        /// 自动编码
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 节点ID
        /// </summary>
        public int NodeID { get; set; }
        /// <summary>
        /// 受理记录ID
        /// </summary>
        public int AcceptID { get; set; }
        /// <summary>
        /// 序列号
        /// </summary>
        public string MSN { get; set; }
        /// <summary>
        /// 国际移动设备识别码
        /// </summary>
        public string IMEI { get; set; }
        /// <summary>
        /// 操作类型
        /// </summary>
        public string OperationType { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string Operator { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperateTime { get; set; }
        /// <summary>
        /// 诊断编号
        /// </summary>
        public string DiagnosticNumber { get; set; }
        /// <summary>
        /// 诊断结果
        /// </summary>
        public string DiagnosticResult { get; set; }
        /// <summary>
        /// 诊断确认时间
        /// </summary>
        public DateTime DiagnosticConfirmTime { get; set; }
    }
}
