using System;
using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Kingdee
{
    /// <summary>
    /// 销售出库-维修发货
    /// </summary>
    public class Sal_OutStock
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 单据体主键
        /// </summary>
        public Int32 FEntryID { get; set; }

        /// <summary>
        /// 单据头内码
        /// </summary>
        public Int32 FID { get; set; }

        /// <summary>
        /// 单据编码。
        /// </summary>
        public string FBillNo { get; set; }

        /// <summary>
        /// 单据状态--Z 暂存 A 创建 B 审核中 C 已审核。
        /// </summary>
        public string FDocumentStatus { get; set; }
        /// <summary>
        /// 销售组织代码
        /// </summary>
        public string SaleOrgFNumber { get; set; }

        /// <summary>
        /// 销售组织名称
        /// </summary>
        public string SaleOrgFName { get; set; }
        /// <summary>
        /// 销售组织的上级组织ID
        /// </summary>
        public string SaleOrgParentID { get; set; }

        /// <summary>
        /// 单据用途。
        /// </summary>
        public string F_ORA_TEXT { get; set; }
        /// <summary>
        /// 送修人
        /// </summary>
        public string F_ORA_BASE2 { get; set; }

        /// <summary>
        /// 客户代码
        /// </summary>
        public string CustomerFNumber { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerFName { get; set; }

        /// <summary>
        /// 销售部门代码
        /// </summary>
        public string SaleDeptFNumber { get; set; }
        /// <summary>
        /// 销售部门名称
        /// </summary>
        public string SaleDeptFName { get; set; }

        /// <summary>
        /// 销售员代码
        /// </summary>
        public string SalesManFNumber { get; set; }
        /// <summary>
        /// 销售员名称
        /// </summary>
        public string SalesManFName { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public string BillTypeFName { get; set; }

        /// <summary>
        /// 日期。
        /// </summary>
        public DateTime FDate { get; set; }

        /// <summary>
        /// 成本合计（单据头）
        /// </summary>
        public decimal FBillCostAmount { get; set; }

        /// <summary>
        /// 税额（单据头）
        /// </summary>
        public decimal FBillTaxAmount { get; set; }

        /// <summary>
        /// 不含税金额（单据头）
        /// </summary>
        public decimal FBillAmount { get; set; }

        /// <summary>
        /// 价税合计（单据头）
        /// </summary>
        public decimal FBillAllAmount { get; set; }
        /// <summary>
        /// 物料(编码)
        /// </summary>
        public string MaterialFNumber { get; set; }
        /// <summary>
        /// 物料(名称)
        /// </summary>
        public string MaterialFName { get; set; }
        /// <summary>
        /// 物料分组
        /// </summary>
        public string FMaterialGroup { get; set; }
        /// <summary>
        /// 分析属性1
        /// </summary>
        public string F_ora_Assistant { get; set; }
        /// <summary>
        /// 分析属性2
        /// </summary>
        public string F_ora_Assistant1 { get; set; }

        /// <summary>
        /// 实发数量。
        /// </summary>
        public Int32 FRealQty { get; set; }
        /// <summary>
        /// 含税单价（明细）
        /// </summary>
        public decimal FTaxPrice { get; set; }
        /// <summary>
        /// 不含税单价（明细）
        /// </summary>
        public decimal FPrice { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public decimal FEntryTaxRate { get; set; }
        /// <summary>
        /// 税额（明细）
        /// </summary>
        public decimal FEntryTaxAmount { get; set; }

        /// <summary>
        /// 不含税金额（明细）
        /// </summary>
        public decimal FAmount { get; set; }

        /// <summary>
        /// 价税合计（明细）
        /// </summary>
        public decimal FAllAmount { get; set; }

        /// <summary>
        /// 成本金额（明细）
        /// </summary>
        public decimal FEntryCostAmount { get; set; }
        /// <summary>
        /// 关联序列号
        /// </summary>
        public string FSerialNo { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string FSerialNote { get; set; }
    }
}
