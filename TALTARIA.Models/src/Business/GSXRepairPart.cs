using Infrastructure.Utils;
namespace TALTARIA.Models.Business
{
    /// <summary>
    /// A GSX part used on an intake; the line cost is PartNum with PartAmount, e.g. 2 parts at
    /// 150.00 if PartAmount is a unit price.
    /// </summary>
    public class GSXRepairPart
    {

        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 零件受理的主数据
        /// </summary>
        public Accept Accept { get; set; }

        /// <summary>
        /// GSX零件编码
        /// </summary>
        public string PartCode { get; set; }

        /// <summary>
        /// GSX零件描述
        /// </summary>
        public string PartDescript { get; set; }

        /// <summary>
        /// 零件用量
        /// </summary>
        public int PartNum { get; set; }

        /// <summary>
        /// 零件金额
        /// </summary>
        public decimal PartAmount { get; set; }
        
    }
}
