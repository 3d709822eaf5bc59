using System;
using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Business
{
        /// <summary>
        /// Monthly figures for one branch; YearsMonthly is a string, so its format and uniqueness
        /// per Node are not enforced in this class.
        /// </summary>
        public class MonthlyAssessment
        {
            /// <summary>
            /// ID
            /// </summary>
            public int ID { get; set; }
            /// <summary>
            /// 统计月份
            /// </summary>
            public string YearsMonthly { get; set; }
            /// <summary>
            /// 统计利润
            /// </summary>
            public decimal MonthlyProfit { get; set; }
            /// <summary>
             /// 计件费率
             /// </summary>
            public decimal MonthlyPieceRate { get; set; }
            /// <summary>
            /// 录入人
            /// </summary>
            public string FillName { get; set; }
            /// <summary>
            /// 创建日期
            /// </summary>
            public DateTime FillTime { get; set; }
            /// <summary>
            /// 网点
            /// </summary>
            public Node Node { get; set; }
        }
    
}
