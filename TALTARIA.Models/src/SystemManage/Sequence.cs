/*
 * Numbering row holding a Prefix string and an integer CurrentValue.
 */
namespace TALTARIA.Models.SystemManage
{
    /// <summary>
    /// 自动编号
    /// </summary>
    public class Sequence
    {
        public int ID { get; set; }
        public string Prefix { get; set; }
        public int CurrentValue { get; set; }

    }
}
