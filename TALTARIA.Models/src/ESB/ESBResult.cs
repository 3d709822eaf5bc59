namespace TALTARIA.Models.ESB
{
    /// <summary>
    /// ESB初始传输结果对象
    /// </summary>
    public class ESBResult
    {
        /// <summary>动作编码</summary>
        public string ActionCode { get; set; }
        /// <summary>流水号</summary>
        public string TransactionID { get; set; }
        /// <summary>消息类型</summary>
        public string RspType { get; set; }
        /// <summary>返回码</summary>
        public string RspCode { get; set; }
        /// <summary>返回描述</summary>
        public string RspDesc { get; set; }

    }
}
