namespace TALTARIA.Models.GSXRestAPI
{
    /// <summary>
    /// 查询GSX序列号服务中的AppleCare合同的保修级别信息
    /// </summary>
    public class GSXRestAPI_CareTiers
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 查询GSX AppleCare合同对象
        /// </summary>
        public GSXRestAPI_CareContract GSXRestAPI_CareContract { get; set; }
        /// <summary>
        /// 保修级别描述
        /// </summary>
        public string tierDescription { get; set; }
        /// <summary>
        /// 保修级别价格
        /// </summary>
        public string tierPrice { get; set; }
    }
}
