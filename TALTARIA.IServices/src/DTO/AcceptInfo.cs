/*
 * Holds one repair accept record from start to finish as flat settable properties: owning node,
 * device and customer, detection, quoting, repair, outsourcing, replacement unit, pickup,
 * cancellation, receivable, and GSX and PIPL data. It has no constructor or logic, so every member
 * keeps its type default until a caller assigns it: null strings, 0 numbers, false flags and
 * DateTime.MinValue dates. Every property is a [DataMember] and the class is also [Serializable],
 * so the whole record moves as one object, for example as AcceptPackInfo.AcceptInfo.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// [DataContract] makes DataContractSerializer write only the [DataMember] properties.
    /// [Serializable] separately allows runtime serialization of the backing fields.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AcceptInfo
    {
        /// <summary>
        /// ID is an int with no null state, so an instance that was never loaded carries 0.
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// NodeID and LoginNodeID are separate ints, so the owning node and the logged-in user's
        /// node can differ. NodeNames, NodeCode and NodeType are descriptive values that nothing
        /// here keeps in step with NodeID.
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }

        [DataMember]
        public int LoginNodeID { get; set; }

        [DataMember]
        public String NodeNames { get; set; }

        [DataMember]
        public string NodeCode { get; set; }

        [DataMember]
        public string NodeType { get; set; }

        [DataMember]
        public string SerialNo { get; set; }//激活单号

        [DataMember]
        public string CheckCode { get; set; }//校验码

        [DataMember]
        public string Accepter { get; set; }

        /// <summary>
        /// AcceptTime and the other DateTime members are non-nullable, so a step that has not
        /// happened shows as DateTime.MinValue rather than null. Readers must test for that value,
        /// not for null.
        /// </summary>
        [DataMember]
        public DateTime AcceptTime { get; set; }

        [DataMember]
        public DateTime UnitArrivedTime { get; set; }

        [DataMember]
        public string CurrentStateProgress { get; set; }//当前进度

        [DataMember]
        public string AcceptType { get; set; }//报修类别

        /// <summary>
        /// ProductID is the only numeric product key. The name, code, type, brand, family and
        /// colour strings that follow sit beside it and are not derived from it in this class.
        /// </summary>
        [DataMember]
        public int ProductID { get; set; }

        [DataMember]
        public string ProductNames { get; set; }//产品型号

        [DataMember]
        public string ProductCode { get; set; }//产品编码

        [DataMember]
        public string ProductType { get; set; }//产品类别

        [DataMember]
        public string ProductBrand { get; set; }//产品品牌

        [DataMember]
        public string ProductFamily { get; set; }//机型系列

        [DataMember]
        public string ProductColor { get; set; }//产品颜色

        [DataMember]
        public string CommunicationType { get; set; }//通讯制式

        [DataMember]
        public string PressNo { get; set; }//送修单号

        /// <summary>
        /// IMEI and MSN are strings, so leading zeros and non-digit characters stay exactly as
        /// given.
        /// </summary>
        [DataMember]
        public string IMEI { get; set; }

        [DataMember]
        public string MSN { get; set; }

        [DataMember]
        public string SoftwareVersion { get; set; }

        [DataMember]
        public DateTime BuyDate { get; set; }

        [DataMember]
        public string BuyFrom { get; set; }

        [DataMember]
        public string InvoiceNo { get; set; }//发票号码

        /// <summary>
        /// Money members use decimal so amounts keep exact base-10 fractions. For example, 0.1 +
        /// 0.2 stays 0.3 instead of gaining binary rounding error.
        /// </summary>
        [DataMember]
        public decimal InvoiceTotal { get; set; }//凭单金额

        [DataMember]
        public string Customer { get; set; }//送修客户

        [DataMember]
        public string CustomerMobile { get; set; }//客户电话

        [DataMember]
        public string CustomerTel { get; set; }//客户固话

        [DataMember]
        public string CustomerType { get; set; }//客户类型

        [DataMember]
        public string CustomerAddr { get; set; }//客户地址

        [DataMember]
        public string CustomerEmail { get; set; }//客户邮箱

        /// <summary>
        /// nodeDealerID pairs with nodeDealerNames in the same way: the ID is the key and the name
        /// is a copy that this class does not check.
        /// </summary>
        [DataMember]
        public int nodeDealerID { get; set; }

        [DataMember]
        public string nodeDealerNames { get; set; }//经销商

        [DataMember]
        public String FaceDescription { get; set; }//外观描述

        [DataMember]
        public String FaultDescription { get; set; }//故障描述

        [DataMember]
        public String Note { get; set; }//备注

        [DataMember]
        public int ReturnTimes { get; set; }//返修次数

        [DataMember]
        public string DetectEngineer { get; set; }

        [DataMember]
        public DateTime DetectTime { get; set; }

        /// <summary>
        /// detectStateID, detectStateNames and detectStateType together describe one detection
        /// state. Nothing here makes the three agree.
        /// </summary>
        [DataMember]
        public int detectStateID { get; set; }

        [DataMember]
        public string detectStateNames { get; set; }

        [DataMember]
        public string detectStateType { get; set; }

        [DataMember]
        public string DetectResult { get; set; }

        [DataMember]
        public string PreProcessMode { get; set; }//预处理方式

        /// <summary>
        /// IsConfirm and ConfirmTime are independent. Setting the flag to true does not set a time,
        /// so ConfirmTime can stay DateTime.MinValue.
        /// </summary>
        [DataMember]
        public bool IsConfirm { get; set; }

        [DataMember]
        public DateTime ConfirmTime { get; set; }

        [DataMember]
        public decimal PreQuotedPrice { get; set; }//预收费

        [DataMember]
        public decimal QuotedPrice { get; set; }//折前费用

        /// <summary>
        /// Discount sits between QuotedPrice and ReceivablePrice, but the class computes nothing.
        /// ReceivablePrice holds whatever the caller stored, not a result of the other two.
        /// </summary>
        [DataMember]
        public decimal Discount { get; set; }//折扣

        [DataMember]
        public decimal ReceivablePrice { get; set; }//折后费用

        [DataMember]
        public string ProcessEngineer { get; set; }

        [DataMember]
        public string ProcessMode { get; set; }//维修方式

        [DataMember]
        public string ProcessContent { get; set; }//维修内容

        [DataMember]
        public DateTime ProcessTime { get; set; }

        /// <summary>
        /// LabourCost and MaterialCost are separate decimals, and this class has no total member
        /// for them.
        /// </summary>
        [DataMember]
        public decimal LabourCost { get; set; }//工时费

        [DataMember]
        public decimal MaterialCost { get; set; }//物料费

        /// <summary>
        /// Until assigned, OutSendNodeID stays 0, SendOutTime stays DateTime.MinValue and
        /// OutSendPrice stays 0. These read the same as the defaults of a record that was never
        /// filled in.
        /// </summary>
        [DataMember]
        public int OutSendNodeID { get; set; }

        [DataMember]
        public string OutSendNodeNames { get; set; }//委外机构

        [DataMember]
        public string OutSendNodeType { get; set; }//委外机构类型

        [DataMember]
        public DateTime SendOutTime { get; set; }

        [DataMember]
        public decimal OutSendPrice { get; set; }

        /// <summary>
        /// newProductID and the New* members describe a replacement unit. They sit beside the
        /// original ProductID, IMEI and MSN, so both sets exist on one record at once.
        /// </summary>
        [DataMember]
        public int newProductID { get; set; }

        [DataMember]
        public string newProductNames { get; set; }//新机型号

        [DataMember]
        public string newProductFamily { get; set; }//新机系列

        [DataMember]
        public string newProductBrandNames { get; set; }//新机品牌

        [DataMember]
        public string NewSoftwareVersion { get; set; }//软件版本号

        [DataMember]
        public string NewIMEI { get; set; }

        [DataMember]
        public string NewMSN { get; set; }

        [DataMember]
        public decimal NewCost { get; set; }//新机成本

        [DataMember]
        public bool IsLoan { get; set; }//是否库存

        [DataMember]
        public bool SpareIsReturn { get; set; }//备用机是否归还

        [DataMember]
        public bool IsReturn { get; set; }//是否寄回

        [DataMember]
        public string VIPType { get; set; }//VIP级别

        [DataMember]
        public decimal VIPFee { get; set; }//会员活动中费用

        [DataMember]
        public string Taker { get; set; }

        [DataMember]
        public DateTime TakeTime { get; set; }

        /// <summary>
        /// No DataMember Name is set on any member, so the property name is the wire name. Renaming
        /// TakeNotityTime, or changing the casing of members such as nodeDealerID, changes what
        /// serializers write and read.
        /// </summary>
        [DataMember]
        public DateTime TakeNotityTime { get; set; }

        [DataMember]
        public String TakeNote { get; set; }

        [DataMember]
        public string FactorySystemFiller { get; set; }

        [DataMember]
        public DateTime FactorySystemFillTime { get; set; }

        [DataMember]
        public string Sender { get; set; }

        [DataMember]
        public string FactorySystemNo { get; set; }//厂家返修系统报送号

        [DataMember]
        public bool FactoryServerHOLD { get; set; }//厂家是否暂停

        [DataMember]
        public string CustomerAppraise { get; set; }

        [DataMember]
        public string Holder { get; set; }

        /// <summary>
        /// CancellationUser and CancellationTime stay null and DateTime.MinValue until assigned.
        /// Setting IsCancellation fills neither of them.
        /// </summary>
        [DataMember]
        public bool IsCancellation { get; set; }

        [DataMember]
        public string CancellationUser { get; set; }

        [DataMember]
        public DateTime CancellationTime { get; set; }

        [DataMember]
        public bool HasPhoto { get; set; }

        [DataMember]
        public string OfflineNo { get; set; }//离线单号

        /// <summary>
        /// PrintTimes is a short, so it holds at most 32767. AcceptPackInfo carries MaxPrintTimes
        /// as an int alongside it.
        /// </summary>
        [DataMember]
        public short PrintTimes { get; set; }

        [DataMember]
        public bool HasNote { get; set; }//是否签署备注

        [DataMember]
        public bool IsLackMaterial { get; set; }

        [DataMember]
        public bool HasAcceptFile { get; set; }

        [DataMember]
        public string ChangeFieldFlag { get; set; }

        [DataMember]
        public bool IsCheck { get; set; }//已自检

        [DataMember]
        public bool IsRepair { get; set; }//已维修

        [DataMember]
        public bool IsValidate { get; set; }//已终检验码

        /// <summary>
        /// BookingAcceptID is an int, so a record with no booking link assigned carries 0, not
        /// null.
        /// </summary>
        [DataMember]
        public int BookingAcceptID { get; set; } //预约受理id

        [DataMember]
        public string BookingProductInfo { get; set; } //预约产品配件信息

        [DataMember]
        public string VIPCode { get; set; } //鲁大师VIP申请码

        [DataMember]
        public bool BeUseAPI { get; set; }

        [DataMember]
        public bool IsTwoSend { get; set; }
        
        [DataMember]
        public bool IsForWards { get; set; }//是否快件

        [DataMember]
        public string ProcessPeriod { get; set; }//开始至结束维修时段

        [DataMember]
        public string OutBoxSerialNo { get; set; }//交货单号

        /// <summary>
        /// CustomerProvince, CustomerCity and CustomerRegionCode are stored apart from
        /// CustomerAddr, and nothing here keeps them consistent.
        /// </summary>
        [DataMember]
        public string CustomerProvince { get; set; }

        [DataMember]
        public string CustomerCity { get; set; }

        [DataMember]
        public string CustomerRegionCode { get; set; }

        [DataMember]
        public string ReportedSymptom { get; set; }
        [DataMember]
        public string ReportedSymptomCode { get; set; }

        [DataMember]
        public string ReportedIssue { get; set; }
        [DataMember]
        public string ReportedIssueCode { get; set; }

        [DataMember]
        public string ComptiaModifier { get; set; }//unknown不可用

        /// <summary>
        /// 客户微信OpenID
        /// </summary>
        [DataMember]
        public string WeChatOpenID { get; set; }

        /// <summary>
        /// 是否来之不易业务
        /// </summary>
        [DataMember]
        public bool BeFirstReturn { get; set; }
        /// <summary>
        /// 主板带屏幕返修
        /// </summary>
        [DataMember]
        public bool BeHaveFilm { get; set; }
        /// <summary>
        /// 手机服务险卡
        /// </summary>
        [DataMember]
        public bool BeServiceInsureCard { get; set; }
        /// <summary>
        /// 服务评论
        /// </summary>
        [DataMember]
        public string Comments { get; set; }
        /// <summary>
        /// 客户满意度
        /// </summary>
        [DataMember]
        public int Satisfaction { get; set; }
        /// <summary>
        /// 评论时间
        /// </summary>
        [DataMember]
        public DateTime CommentDate { get; set; }


        /* 下面为应收确认相关字段 */

        [DataMember]
        public string AR_receivableID { get; set; }//应收ID

        /// <summary>
        /// The AR_* and ARCreate* members hold receivable data. AR_receivableID is a string, while
        /// the other IDs in this class are ints.
        /// </summary>
        [DataMember]
        public string AR_receivableNum { get; set; }//应收编号

        [DataMember]
        public DateTime ARCreateDateTime { get; set; }//应收时间

        [DataMember]
        public string ARCreator { get; set; }//应收创建者

        [DataMember]
        public string PartSerialNo { get; set; }

        /// <summary>
        /// NoCarryInReason has no validation attributes, so any text or null is accepted here.
        /// </summary>
        [DataMember]
        public string NoCarryInReason { get; set; }
        /// <summary>
        /// GSX数据上传状态
        /// </summary>
        [DataMember]
        public string GSXCreateState { get; set; }
        /// <summary>
        /// SNRGNumber登记确认员
        /// </summary>
        [DataMember]
        public string SNRGNumberFiller { get; set; }
        /// <summary>
        /// SNRGNumber确认时间
        /// </summary>
        [DataMember]
        public DateTime SNRGNumberFillTime { get; set; }

        /// <summary>
        /// SNRGNumber
        /// </summary>
        [DataMember]
        public string SNRGNumber { get; set; }

        /// <summary>
        /// 检测类型（G ：带检；L： 预检；X ：补检）
        /// </summary>
        [DataMember]
        public string HeadCheckType { get; set; }

        /// <summary>
        /// 物流单号
        /// </summary>
        [DataMember]
        public string TrackingNumber { get; set; }

        /// <summary>
        /// 预约号
        /// </summary>
        [DataMember]
        public string ReservationNumber { get; set; }//预约号

        /// <summary>
        /// 返回物流单号
        /// </summary>
        [DataMember]
        public string ReturnTrackingNumber { get; set; }//返回物流单号

        /// <summary>
        /// GSX费用
        /// </summary>
        [DataMember]
        public decimal GSXCost { get; set; }

        /* GSX MAS 配件外流的物料信息相关的字段 */
        /// <summary>
        /// 替换物，GSX模块定义的维修配件的编号
        /// </summary>
        [DataMember]
        public string SURNumber { get; set; }//SURNumber

        /// <summary>
        /// 苹果机型的锁
        /// </summary>
        [DataMember]
        public string KGBMSN { get; set; }

        /// <summary>
        /// GSX 获取GC信息后生成的SO号，上报GI用
        /// </summary>
        [DataMember]
        public string SoNo { get; set; }

        /* PIPL数据 start */
        [DataMember]
        public string PIPLCaseID { get; set; }


        /// <summary>
        /// 华为频繁拆修检查结果  True 限制，false 不限制
        /// </summary>
        [DataMember]
        public bool PIPLResult { get; set; }

        /// <summary>
        /// PIPL的url，跳转到网页
        /// </summary>
        [DataMember]
        public string PIPLUrl { get; set; }
        /* PIPL数据 end */

        [DataMember]
        public string CustomerChannel { get; set; }//客户渠道

        /// <summary>
        /// LoanBeUse, IsLoan and SpareIsReturn are separate bools. Each is set on its own, and none
        /// implies another in this class.
        /// </summary>
        [DataMember]
        public bool LoanBeUse { get; set; }

        /// <summary>
        /// 故障解决方案
        /// </summary>
        [DataMember]
        public string Solutions { get; set; }
        
        /// <summary>
        /// 故障复现步骤
        /// </summary>
        [DataMember]
        public string ReproductionSteps { get; set; }
        
        /// <summary>
        /// 诊断结果
        /// </summary>
        [DataMember]
        public string ProcessResult { get; set; }
        
        /// <summary>
        /// 送修时间
        /// </summary>
        [DataMember]
        public DateTime RFPUTime { get; set; }
    }
}
