namespace TALTARIA.IServices.DTO.SFExpressAPI
{
    /// <summary>
    /// Not a DataContract: the courier wrapper is handled as plain JSON.
    /// </summary>
    public class SFAPIResponse
    {
        /// <summary>
        /// 错误原因，*为失败时返回，成功不返回此节点   
        /// </summary>
        public string apiErrorMsg { get; set; }

        /// <summary>
        /// 当前序列号，和请求时传入的保持一致 
        /// </summary>
        public string apiResponseID { get; set; }

        /// <summary>
        /// 返回函数调用结果。OK为成功，ERR为失败
        /// </summary>
        public string apiResultCode { get; set; }

        /// <summary>
        /// 订单类 对象的序列化   
        /// </summary>
        public string apiResultData { get; set; }
    }
}
