using TALTARIA.Models.BaseData;
using System;

namespace TALTARIA.Models.Kingdee
{
    /// <summary>
    /// 金蝶售后公司客户对应
    /// </summary>
    public class KingdeeCustomerMap
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 机构
        /// </summary>
        public Node Node { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string KingdeeCustomerName { get; set; }

        /// <summary>
        /// 客户代码
        /// </summary>
        public string KingdeeCustomerCode { get; set; }

        /// <summary>
        /// 开户名称
        /// </summary>
        public string BankAccountName { get; set; }

        /// <summary>
        /// 银行账号
        /// </summary>
        public string BankAccountID { get; set; }

        /// <summary>
        /// 开户行
        /// </summary>
        public string BankName { get; set; }

        /// <summary>
        /// 更新者
        /// </summary>
        public string UpdateUser { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
        
    }
}
