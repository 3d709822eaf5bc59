namespace TALTARIA.Models.GSXRestAPI
{
    /// <summary>
    /// /序列化服务查询查询GSX换机历史
    /// </summary>
    public class GSXRestAPI_ReplacementHistory
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 查询GSX序列号服务对象
        /// </summary>
        public GSXRestAPI_DeviceDetail GSXRestAPI_DeviceDetail { get; set; }
        /// <summary>
        /// 序列号状态
        /// </summary>
        public string SerialStatusCode { get; set; }
        /// <summary>
        /// 序列号状态描述
        /// </summary>
        public string replacementStatusDescription { get; set; }
        /// <summary>
        /// 换机日期
        /// </summary>
        public string replacementDate { get; set; }
        /// <summary>
        /// meid
        /// </summary>
        public string Identifiers_meid { get; set; }
        /// <summary>
        /// imei2
        /// </summary>
        public string Identifiers_imei2 { get; set; }
        /// <summary>
        /// 序列号
        /// </summary>
        public string Identifiers_serial { get; set; }
        /// <summary>
        /// imei
        /// </summary>
        public string Identifiers_imei { get; set; }
        /// <summary>
        /// 换机的meid
        /// </summary>
        public string replacementIdentifiers_meid { get; set; }
        /// <summary>
        /// 换机的imei2
        /// </summary>
        public string replacementIdentifiers_imei2 { get; set; }
        /// <summary>
        /// 换机的序列号
        /// </summary>
        public string replacementIdentifiers_serial { get; set; }
        /// <summary>
        /// 换机的imei
        /// </summary>
        public string replacementIdentifiers_imei { get; set; }
    }
}
