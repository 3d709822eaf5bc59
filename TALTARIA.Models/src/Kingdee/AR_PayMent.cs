/*
 * Describes ledger documents: a payment application header with a single entry, a receivable
 * record, and a nested result object that carries a success flag, a message code, an id and a
 * number. The receivable keeps header and line fields in one flat object, with FID and FEntryID
 * side by side. A bill with several lines therefore needs one object per line, each repeating the
 * header values. Amounts on the payment application are strings, while the receivable uses
 * decimals, so the two need different handling for arithmetic and formatting.
 */
using System;

namespace TALTARIA.Models.Kingdee
{
    public class AR_PayApply
    {
        public int FID { get; set; }
        public string FBILLTYPEID { get; set; }
        public string FRECTUNITTYPE { get; set; }
        public string FRECTUNIT { get; set; }
        /// <summary>
        /// FBillNo is an Int32 here but a string on the receivable, so bill numbers cannot be
        /// copied between the two without conversion.
        /// </summary>
        public Int32 FBillNo { get; set; }
        public DateTime FDATE { get; set; }
        public string FCURRENCYID { get; set; }
        public string FCONTACTUNITTYPE { get; set; }
        public string FCONTACTUNIT { get; set; }
        public string FAPPLYORGID { get; set; }
        public string FSETTLEORGID { get; set; }
        public string FPAYORGID { get; set; }
        public string FDOCUMENTSTATUS { get; set; }
        public string FCANCELSTATUS { get; set; }
        public string FSETTLECUR { get; set; }
        public string F_ora_Base { get; set; }
        public string F_ora_Base1 { get; set; }
        public string F_ora_Remarks { get; set; }
        /// <summary>
        /// Rates and amounts are strings, so they keep whatever number formatting the producer
        /// used. They must be parsed before any calculation, and an empty or null value will not
        /// parse as a number.
        /// </summary>
        public string FSETTLERATE { get; set; }
        public string FEXCHANGERATE { get; set; }
        public string FAPPLYAMOUNTFOR_H { get; set; }
        public string FPAYAMOUNTFOR_H { get; set; }

        /// <summary>
        /// A single entry rather than a list. It is null until assigned, so code reading entry
        /// fields must check it first.
        /// </summary>
        public AR_FPayApplyEntry FPayApplyEntry { get; set; }
    }

    public class AR_FPayApplyEntry
    {
        public int FEntryID { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime FENDDATE { get; set; }
        public DateTime FEXPECTPAYDATE { get; set; }
        /// <summary>
        /// Amounts are strings here too, unlike the decimal amounts on the receivable.
        /// </summary>
        public string FAPPLYAMOUNTFOR { get; set; }
        public string FPAYAMOUNTFOR { get; set; }
        public string FEACHCCOUNTNAME { get; set; }
        public string FEACHBANKNAME { get; set; }
        public string FPAYPURPOSEID { get; set; }
        public string FEACHBANKACCOUNT { get; set; }
        public string FCOSTID { get; set; }
        public string FEXPENSEDEPTID { get; set; }
    }

    /// <summary>
    /// 收款
    /// </summary>
    public class AR_receivable
    {
        /// <summary>
        /// ID is a separate property from FID and FEntryID and is not derived from them.
        /// </summary>
        public int ID { get; set; }
        public int FID { get; set; }
        public int FEntryID { get; set; }
        //单据编码。
        public string FBillNo { get; set; }
        //单据状态。
        public string FDocumentStatus { get; set; }
        //核销金额（预收、应收）(相关)
        public decimal FRelateHadPayAmount { get; set; }
        //日期。
        public DateTime FDATE { get; set; }
        //结算组织。
        public string FSETTLEORGFName { get; set; }
        /// <summary>
        /// Organisation, sales organisation, department and salesperson each appear as a
        /// name-and-number pair. The two values are set independently, so nothing keeps a name
        /// matched to its number.
        /// </summary>
        public string FSETTLEORGFNumber { get; set; }
        //单据类型
        public string FBillTypeFName { get; set; }
        //最后修改人
        public string FModifierFName { get; set; }
        //最后修改日期
        public DateTime FModifyDate { get; set; }
        //审核人。
        public string FAPPROVERFName { get; set; }
        //审核日期。
        public DateTime FAPPROVEDATE { get; set; }
        //创建人
        public string FCreatorFName { get; set; }
        //创建日期
        public DateTime FCreateDate { get; set; }
        //核销状态
        public string FWRITTENOFFSTATUS { get; set; }
        //关闭状态
        public string FOPENSTATUS { get; set; }
        //价税合计（本位币）。
        public decimal FALLAMOUNTFOR { get; set; }
        //作废人。
        public string FCancellerFName { get; set; }
        //作废日期。
        public DateTime FCancelDate { get; set; }
        //作废状态。
        public string FCancelStatus { get; set; }
        //客户 (客户)。
        public string FCUSTOMERFName { get; set; }
        //销售组织 (销售组织)。
        public string FSALEORGFName { get; set; }
        public string FSALEORGFNumber { get; set; }
        //销售部门 (部门)。
        public string FSALEDEPTFName { get; set; }
        public string FSALEDEPTFNumber { get; set; }
        //业务员 (职员)。
        public string FSALEERFName { get; set; }
        public string FSALEERFNumber { get; set; }
        //是否已信用检查
        public bool FCreditCheckResult { get; set; }
        //是否期初录入
        public bool FISINIT { get; set; }
        //销售业务类型
        public string FSALESBUSTYPE { get; set; }
        //收款单位 (客户)。
        public string FPAYORGFName { get; set; }
        //业务类型枚举
        public string FBUSINESSTYPE { get; set; }
        //现销标志枚举
        public bool FCASHSALE { get; set; }
        //是否零售
        public bool FISRETAIL { get; set; }
        //匹配方式。
        public string FMatchMethodFName { get; set; }
        //是否B2C
        public bool FISB2C { get; set; }
        //价格是否含税
        public bool FISPRICEEXCLUDETAX { get; set; }
        //备注
        public string FAR_Remark { get; set; }
        //核算方式 * (下拉框)。
        public string FSetAccountType { get; set; }
        //物料编码。
        public string FMATERIALFNumber { get; set; }
        //物料名称。
        public string FMATERIALFName { get; set; }
        //物料分组。
        public string FMaterialGroup { get; set; }
        //辅助1
        public string F_ora_Assistant { get; set; }
        //辅助2
        public string F_ora_Assistant1 { get; set; }
        //计价单价枚举。
        public decimal FPrice { get; set; }
        //价税合计（原币）(解方程计算)
        public decimal FTaxPrice { get; set; }
        //计价换算系数。
        public decimal FPriceCoefficient { get; set; }
        //计价数量。
        public decimal FPriceQty { get; set; }
        //折扣额。
        public decimal FDISCOUNTAMOUNTFOR { get; set; }
        //折扣率%。
        public decimal FEntryDiscountRate { get; set; }
        //不含税金额（原币）。
        public decimal FNoTaxAmountFor_D { get; set; }
        //税率% (税率%)。
        public decimal FEntryTaxRate { get; set; }
        //税额（原币）。
        public decimal FTAXAMOUNTFOR_D { get; set; }
        //价税合计（原币）。
        public decimal FALLAMOUNTFOR_D { get; set; }
        //备注。
        public string FComment { get; set; }
        //关闭后价税合计（原币）。
        public decimal FIVALLAMOUNTFOR { get; set; }
        //是否关闭。
        public bool FOPENSTATUS_D { get; set; }
        //关闭金额（原币）。
        public decimal FOPENAMOUNTFOR_D { get; set; }
        //关闭数量。
        public decimal FOPENQTY_D { get; set; }
        //订单号。
        public string FORDERNUMBER { get; set; }
        //已匹配不含税金额。
        public decimal FMatchNotTaxAmtFor { get; set; }
        //已匹配相关价税合计(原币）。
        public decimal FHadMatchAmountFor { get; set; }
        //出库成本额合计(本位币）。
        public decimal FCOSTAMTSUM { get; set; }
        //计划款
        public decimal FRECEIVEAMOUNT { get; set; }
        //发运地
        public string F_ora_Text { get; set; }

    }

    /// <summary>
    /// The reply is reached through Result, as in Result.ResponseStatus.IsSuccess. Result is null
    /// until assigned, so it must be checked first.
    /// </summary>
    public class CreateARReceivable_result
    {
        public AR_Receivable_Response Result { get; set; }

    }
    public class AR_Receivable_Response
    {
        /// <summary>
        /// Null until assigned, so check it before reading IsSuccess.
        /// </summary>
        public ResponseStatus ResponseStatus { get; set; }
        /// <summary>
        /// Id and Number are strings, while the payment application's FID is an int, so mapping
        /// between them needs parsing.
        /// </summary>
        public string Id { get; set; }
        public string Number { get; set; }

    }
    public class ResponseStatus
    {
        /// <summary>
        /// IsSuccess defaults to false and MsgCode to 0, so a status that was never filled in reads
        /// as a failure with code 0.
        /// </summary>
        public bool IsSuccess { get; set; }
        public int MsgCode { get; set; }
    }
}
