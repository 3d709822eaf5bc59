/*
 * A name and value pair describing one service type, with no logic.
 */
namespace TALTARIA.Models.BaseData
{
    /// <summary>
    /// 服务类型，用于苹果接入
    /// </summary>
    public class AppleServiceType
    {
        public string typeName { get; set; }

        public string typeValue { get; set; }
    }
}
