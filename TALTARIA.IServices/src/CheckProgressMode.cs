/*
 * Holds seven fixed Chinese progress labels as string constants, numbered in order, so callers
 * compare progress text against one shared spelling.
 */
namespace TALTARIA.IServices {
    public class CheckProgressMode {
        public const string _1待送检 = "待送检";
        public const string _2待接收 = "待接收";
        public const string _3待检测 = "待检测";
        public const string _4待收银 = "待收银";
        public const string _5待取机 = "待取机";
        public const string _6待评价 = "待评价";
        public const string _7已完成 = "已完成";
    }
}
