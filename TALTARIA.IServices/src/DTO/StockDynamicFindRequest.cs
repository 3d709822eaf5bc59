namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 库存动态　输入参数
    /// </summary>
    public class StockDynamicFindRequest:FindRequest
    {
        /// <summary>
        /// An extra filter on top of what FindRequest carries.
        /// </summary>
        public int StockID { get; set; } 
    }
}
