namespace TALTARIA.Models.Utils.SerialNumbers
{
    /// <summary>
    /// 流水号生成接口
    /// </summary>
    public interface ISerialNumProvider
    {
        /// <summary>
        /// 生成不重复的前缀加数字流水号组合
        /// </summary>
        /// <returns>前缀加数字流水号</returns>
        string GetSerialNum();
    }
}
