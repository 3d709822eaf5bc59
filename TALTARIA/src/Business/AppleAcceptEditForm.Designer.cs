// The layout part of AppleAcceptEditForm: the controls its code names, placed plainly on tabs by
// the Lay helper below (a caption label beside each field, grids and long texts on their own row).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.AppleGSX;
using TALTARIA.IServices.DTO.GSXRestAPI;
using TALTARIA.Utils;

namespace TALTARIA.Business
{
    partial class AppleAcceptEditForm
    {
        private Button BtnFetchSVNRInfo, BtnFilePreview, BtnGetReportedSymptom, BtnKingdee, BtnSendSMS, CopyChose,
            UploadAppleFiles, btnAcceptSignature, btnAddNew, btnApplePreCheck, btnApplePreCheck2, btnAskForBillNo,
            btnCancel, btnClose, btnCreateAppleRepair, btnCreateBeatsSerialNo, btnCreateServiceBill, btnDown,
            btnDownloadFile, btnFetchSignature, btnGSXQuery, btnGSXTEST, btnGetProduct, btnGetSFRoutes,
            btnGetSFRoutes2, btnGetTop1Product, btnGetTopNProduct, btnGetXSPASignther, btnInitQuestion, btnLoan,
            btnLoanAndReturn, btnMaterialLack, btnMaterialRequest, btnNew, btnNewAndCopy, btnNotePad, btnPIPLRequest,
            btnPIPLResult, btnPrint, btnPrint2, btnQueryRepairHistory, btnReceive, btnRefreshBeatsProduct, btnReturn,
            btnReturnAPR, btnRollback, btnSave, btnStatement, btnSubmit, btnSuperiorApprove, btnUp,
            btnUpdateFactoryInfo, btnUpdateSNRInfo, btnUpdateTrackingNumInfo, btnUpdateVipFee, btnXSPA,
            btn_FetchDiagnosticDetails, button1, button2, button3, sBtn_MarkComplete, sBtn_MarkGetNow,
            sBtn_UpdateGSXRepair, sBtn_UpdateKGBSerial;
        private CheckBox BeUseAPI, FactoryServerHOLD, FactoryServerHOLD2, GSXRestAPIRepair_acPlusIncidentConsumed,
            GSXRestAPIRepair_invoiceAvailable, IgnoreLimited, IsConfirm1, IsConfirm2, IsValidate, SpareIsReturn4,
            checkBox_BeFirstReturn, checkBox_BeHaveFilm, checkBox_BeServiceInsureCard, checkBox_DRC,
            checkBox_loanerStockUnavailable, ckbIsCancellation, contactCustomerForRequote, requestReviewByApple;
        private ComboBox AcceptType, BeatsProductColor, BeatsProductDescription, BeatsProductFamily,
            BeatsProductName, CustomerAppraise, CustomerChannel, CustomerType, DetectEngineer2, DetectState,
            Engineer, LoanBeUse, NodeDealer, ProcessEngineer3, ProcessMode, ProcessResult, ProductFamily,
            ProductNames, ProductType, VIPType, cbCity, cbCity2, cbCoverageOptions, cbDeviceType, cbDeviceType2,
            cbProvince, cbProvince2, cbRAM, cbRepairClassification, cbRepairStrategy, cbServerType,
            cbServiceNonRepairType, diagnosedByTechId, hardDrive;
        private ContextMenuStrip contextMenuStrip1, contextMenuStrip2, contextMenuStrip3, contextMenuStrip4,
            contextMenuStrip5, contextMenuStrip6;
        private DataGridView DV_GSXRepairParts, GV_ComponentIssues, GV_GSXRestAPIRepair_ComponentIssues,
            GV_GSXRestAPIRepair_Loaners, GV_GSXRestAPIRepair_Parts, GV_Loaners, GV_RepairDetail, GV_ValueAddedItems,
            dataGridView1, dataGridView2, dataGridView3, dataGridView4, dataGridView_AppleDeviceCase,
            dataGridView_AppleDeviceReplaceHistory, dataGridView_Diagnostics;
        private DateTimePicker dateTimePicker1;
        private FlowLayoutPanel pnlButtons;
        private Label ProgressLable1, ProgressLable2, ProgressLable3, ProgressLable4, ProgressLable5, ProgressLable6,
            ProgressLable7, ProgressLable8, ProgressLable9, label8, label_productDescription, lblCancelltionTime,
            lblCancelltionUser, lblEmail, lblIMEI, lblIMEILength, lblInForProgress, lblInForSerialNo, lblInForTime,
            lblInOutFe, lblInOutRe, lblInOutSerialNo, lblInOutTime, lblInSendNode, lblInStockFe, lblInStockRe,
            lblInStockSerialNo, lblInStockTime, lblInvoice, lblMobileLength, lblOutBoxSerialNo, lblOutForProgress,
            lblOutForSerialNo, lblOutForTime, lblOutInFe, lblOutInRe, lblOutInSerialNo, lblOutInTime, lblOutSendNode,
            lblOutStockFe, lblOutStockRe, lblOutStockSerialNo, lblOutStockTime, lblPhone;
        private LineShape lineShape1, lineShape2, lineShape3, lineShape4, lineShape5, lineShape6, lineShape7,
            lineShape8;
        private LinkLabel PrintTimes, lnkHandoverDetail;
        private OvalShape ProgressOvalShape1, ProgressOvalShape2, ProgressOvalShape3, ProgressOvalShape4,
            ProgressOvalShape5, ProgressOvalShape6, ProgressOvalShape7, ProgressOvalShape8, ProgressOvalShape9;
        private Panel pnlTop;
        private RadioButton radioButtonNO, radioButtonYES;
        private ShapeContainer shapeContainer1;
        private TabControl tabAccept;
        private TabPage tabPage_AppleDeviceCases, tabPage_AppleDeviceDiagnostic, tabPage_AppleDeviceReplaceHistory,
            tabPage_AppleDeviceSerializer, tabPage_RepairHistory, tabPage_appleDeviceAD, tpAccept, tpDetect,
            tpFactory, tpGSXCreate, tpGSXDevice, tpGSXRepair, tpProcess, tpTake;
        private TextBox AD_appliedActivationDetails, AD_appliedActivationPolicyID, AD_carrier2Name, AD_carrierName,
            AD_csncsn2eId, AD_firstActivationDate, AD_iccId, AD_iccId2, AD_initActivationPolicyDetails,
            AD_initialActivationPolicyID, AD_lastRestoreDate, AD_lastUnbrickOsBuild, AD_macAddress,
            AD_nextTetherPolicyDetails, AD_nextTetherPolicyID, AD_productVersion, AD_unlockDate, AD_unlocked,
            ARCreateDateTime, ARCreator, AR_receivableNum, AcceptInvoiceNo, AcceptNode, AcceptTime, Accepter,
            Accepter2, Accepter4, AppleDeviceConsumerLawsInfos, BuyDate, CUSTOMER_INTAKE_NOTES, CheckCode2,
            CheckCode3, CheckCode4, ConfigCode, ConfigDescription, ConfirmTime, Customer, CustomerAddr,
            CustomerEmail, CustomerMobile, CustomerTel, DetectResult, DetectState2, DetectState4, DetectTime,
            DeviceIdentifiers_imei, DeviceIdentifiers_serial, DeviceMSN, Discount, Discount3, Discount4,
            DiscountRate, DiscountRate3, DiscountRate4, FaceDescription, FactorySystemFillTime, FactorySystemFiller,
            FactorySystemNo, FaultDescription, FinalPrice, GSXCost, GSXCreateState, GSXRestAPIRepair_Notes,
            GSXRestAPIRepair_address_city, GSXRestAPIRepair_address_county, GSXRestAPIRepair_address_line1,
            GSXRestAPIRepair_address_postalCode, GSXRestAPIRepair_address_stateCode, GSXRestAPIRepair_address_street,
            GSXRestAPIRepair_consumerLaw, GSXRestAPIRepair_coverageOption, GSXRestAPIRepair_coverageStatusCode,
            GSXRestAPIRepair_coverageStatusDescription, GSXRestAPIRepair_customer_companyName,
            GSXRestAPIRepair_customer_emailAddress, GSXRestAPIRepair_customer_firstName,
            GSXRestAPIRepair_customer_lastName, GSXRestAPIRepair_customer_primaryPhone,
            GSXRestAPIRepair_customer_type, GSXRestAPIRepair_device_IMEI, GSXRestAPIRepair_device_acPlusCoverage,
            GSXRestAPIRepair_device_configDescription, GSXRestAPIRepair_device_productName,
            GSXRestAPIRepair_device_serial, GSXRestAPIRepair_messages, GSXRestAPIRepair_price_tax,
            GSXRestAPIRepair_price_totalAmount, GSXRestAPIRepair_purchaseOrderNumber,
            GSXRestAPIRepair_referenceNumber, GSXRestAPIRepair_repairCreatedOnDate, GSXRestAPIRepair_repairId,
            GSXRestAPIRepair_repairStatusCode, GSXRestAPIRepair_repairTypeCode,
            GSXRestAPIRepair_repairTypeDescription, GSXRestAPIRepair_technicianId,
            GSXRestAPIRepari_device_purchaseDate, GSXRestAPI_agreements, GSXRestAPI_messages,
            GSXRestAPI_repairStatusDescription, HOLD_REVIEW, IMEI, InvoiceNo, InvoiceTotal, KGBMSN, LabourCost, MSN,
            MaterialCost, NewBeatsSerialNo, NewIMEI, NewIMEI4, NewMSN, NewMSN4, NewProductNames4,
            NewSoftwareVersion4, NoCarryInReason, Note, OutSendNodeNames, OutSendPrice, OutSendRate, PIPLCaseID,
            PIPLResult, PIPLUrl, PIPL_CaseID, PartSerialNo, PayTime, PreProcessMode, PreQuotedPrice, PreQuotedPrice2,
            PressNo, ProcessContent, ProcessContent4, ProcessEngineer4, ProcessPeriod, ProcessTime, ProductCode,
            ProductDescription, Progress, Progress2, Progress3, Progress4, QuotedPrice, QuotedPrice4, RFPUTime,
            ReceivablePrice, ReceivablePrice3, ReceivablePrice4, Receiver, ReproductionSteps, ReservationNumber,
            ReturnTimes, ReturnTrackingNumber, SNRGNumber, SNRGNumberFillTime, SNRGNumberFiller, SURNumber,
            SVNRGNumber, SerialNo, SerialNo2, SerialNo3, SerialNo4, SoldToName, Solutions, StatementNo, TECHNICIAN,
            TECHNICIAN2, TakeNote, TakeTime, Taker, TrackingNumber, TxtCode, UnitArrivedTime, VIPFee,
            WI_AvailabilityIndicator, WI_contractCoverageEndDate, WI_contractCoverageStartDate, WI_contractType,
            WI_coverageEndDate, WI_coverageStartDate, WI_daysRemaining, WI_limitedWarranty, WI_notes,
            WI_onsiteEndDate, WI_onsiteStartDate, WI_partCovered, WI_personalized, WI_purchaseCountry,
            WI_purchaseDate, WI_registrationDate, WI_warrantyStatusCode, WI_warrantyStatusDescription,
            appleReviewMSG, emailAddress, osVersion, poNumber, referenceNumber, regionCode, regionCode2,
            reservationId, textBoxAddress1, textBoxAddress2, textBoxCompany, textBoxCompany2,
            textBoxCustomerMobileNo, textBox_AcceptID, textBox_billTo, textBox_diagnosticsEventNum,
            textBox_fileData1, textBox_fileData2, textCustomerName, textCustomerSurname, textIMEI2, textMSN,
            textProductCode, textProductNames, txtSender, unitReceivedTime, zipCode;
        private Timer timer1, timer2;
        private ToolStripMenuItem mnuDetailAdd, mnuDetailAdd1, mnuDetailRemove, mnuDetailRemove1, toolStripMenuItem1,
            toolStripMenuItem2, toolStripMenuItem3, toolStripMenuItem4, toolStripMenuItem5, toolStripMenuItem6,
            toolStripMenuItem7, toolStripMenuItem8;
        private ToolTip toolTip1;
        // What callers set before showing the form: where the new order comes from and its prefilled values.
        public bool BeCreateByAprSendData, BeCreateByBooking, BeCreateByGSX, BeCreateByInsureCard, BeCreateByQueuingCall;
        public string str_CustomerAddr, str_CustomerEmail, str_CustomerMobileNo, str_CustomerName, str_Fault, str_GSXSnrNo, str_IMEI, str_MSN,
            str_NodeDelearNames, str_Note, str_PosCode, str_ProductBrand, str_ProductFamily, str_ProductType, str_SerialNo, str_ShipAwb, str_ShopDate,
            str_WeChatBookingNo;
        public int str_BookingAcceptID;
        public string _PIPLCaseID;
        // The state the order's code keeps between its steps.
        private bool _PIPLResult, IsLoan, SpareIsRturn, _IsRefundMaterial;
        private int _MaxPrintTimes, _acceptNodeID, _repairNodeID, MarketingNodeId, names, nodeDealer;
        private string AcceptNodeType, RepairNodeType, MacAddress, Fixed_ReferenceNum, _ReturnProperty, accept_Brand, acceptType, brand, family, code, type,
            cIMEI, cMSN, current_MSN, customer, customerMobile, customerTel, customerType, senders;
        private List<BrandInfo> BrandInfoList;
        private List<ProductTypeInfo> ProductTypeInfoList;
        private IList<ProductInfo> _EEECodeProductInfos;
        private List<AppleCustomerShengShiQu> ShengShiQus;
        private IList<GSXRestAPI_ComponentIssuesInfo> componentIssues;
        private IList<CoverageOptionsTypeInfo> coverageOptionsTypeInfos;
        private List<QuestionsDetails> QuestionsDetailsList;
        private List<fetchQuestionsDetails> fetchQuestionsDetailsList;
        private IList<GSXRestAPI_MonsterBrandedsDTO> MonsterBrandedInfoList;
        private IList<GSXRestAPI_ColorsDTO> BeatsProductColorsInfoList;
        private IList<GSXRestAPI_BaseAttachment> _BaseAttachments;
        private List<GSXRestAPI_RepairDetailRequest_BaseRepairPart> _RepairDetailRequest_BaseRepairParts;
        private List<GSXRestAPI_RepairTemplate> _RepairTemplates;
        private List<GSXRestAPI_RepairOutcomeMessage> actions;


        private readonly Dictionary<string, Control> _Controls = new Dictionary<string, Control>();

        private void InitializeComponent()
        {
            this.components = new Container();
            // Every layout field declared above that is still empty gets its component, named after
            // the field.
            foreach (FieldInfo f in typeof(AppleAcceptEditForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                Type t = f.FieldType;
                if (f.GetValue(this) != null || typeof(Form).IsAssignableFrom(t) || t.IsAbstract
                    || !(typeof(Control).IsAssignableFrom(t) || typeof(Shape).IsAssignableFrom(t) || typeof(ToolStripItem).IsAssignableFrom(t) || t == typeof(Timer) || t == typeof(ToolTip)))
                    continue;
                object c = t == typeof(Timer) || t == typeof(ToolTip) || t == typeof(ContextMenuStrip) ? Activator.CreateInstance(t, this.components) : Activator.CreateInstance(t);
                f.SetValue(this, c);
                if (c is Control) { ((Control)c).Name = f.Name; _Controls[f.Name] = (Control)c; }
                else if (c is Shape) ((Shape)c).Name = f.Name;
                else if (c is ToolStripItem) ((ToolStripItem)c).Name = f.Name;
            }
            this.SuspendLayout();
            // progress line: nine stages, a line between each two
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Height = 128;
            this.shapeContainer1.SetBounds(0, 0, 1000, 34);
            this.pnlTop.Controls.Add(this.shapeContainer1);
            OvalShape[] ovals = { ProgressOvalShape1, ProgressOvalShape2, ProgressOvalShape3, ProgressOvalShape4, ProgressOvalShape5, ProgressOvalShape6, ProgressOvalShape7, ProgressOvalShape8, ProgressOvalShape9 };
            LineShape[] lines = { lineShape1, lineShape2, lineShape3, lineShape4, lineShape5, lineShape6, lineShape7, lineShape8 };
            Label[] stages = { ProgressLable1, ProgressLable2, ProgressLable3, ProgressLable4, ProgressLable5, ProgressLable6, ProgressLable7, ProgressLable8, ProgressLable9 };
            string[] stageNames = "受理,待检测,外送出库,外送入库,检测,处理,返回出库,返回入库,取机".Split(',');
            for (int i = 0; i < 9; i++)
            {
                ovals[i].Location = new Point(40 + i * 110, 6);
                ovals[i].Size = new Size(22, 22);
                ovals[i].BorderWidth = 3;
                ovals[i].BorderColor = Color.Silver;
                ovals[i].SelectionColor = Color.LimeGreen;
                stages[i].SetBounds(18 + i * 110, 36, 70, 16);
                stages[i].TextAlign = ContentAlignment.MiddleCenter;
                stages[i].Text = stageNames[i];
                this.pnlTop.Controls.Add(stages[i]);
                if (i == 8) break;
                lines[i].X1 = 62 + i * 110; lines[i].X2 = 150 + i * 110; lines[i].Y1 = lines[i].Y2 = 17;
                lines[i].BorderWidth = 3;
                lines[i].BorderColor = Color.Silver;
                lines[i].SelectionColor = Color.LimeGreen;
                this.shapeContainer1.Shapes.Add(lines[i]);
            }
            this.shapeContainer1.Shapes.AddRange(ovals);
            // the order's buttons
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 68;
            this.pnlTop.Controls.Add(this.pnlButtons);
            Lay(this.pnlButtons, "btnNew=新建;btnNewAndCopy=新建并复制;CopyChose=复制设置;btnSave=保存;btnSubmit=提交;btnReceive=接收;btnRollback=回滚;btnCancel=撤销;btnPrint=打印;btnPrint2=打印取机单;btnNotePad=留言板;btnStatement=结算;btnLoan=备机出借;btnReturn=备机归还;btnLoanAndReturn=借还记录;btnMaterialRequest=领料;btnMaterialLack=缺料;btnDownloadFile=文件下载;BtnFilePreview=文件预览;btnAddNew=新增;btnUp=上一单;btnDown=下一单;btnClose=关闭");
            // tabs
            this.tabAccept.Dock = DockStyle.Fill;
            this.tabAccept.TabPages.Add(this.tpAccept);
            this.tpAccept.Text = "受理信息";
            Lay(this.tpAccept, "#受理单;SerialNo=受理单号;textBox_AcceptID=单据ID;Progress=当前进度;PrintTimes=打印次数;AcceptNode=受理网点;Accepter=受理人;AcceptTime=受理时间;UnitArrivedTime=实物到达时间;AcceptType=受理类型;CustomerChannel=客户渠道;LoanBeUse=是否借机;ReturnTimes=返修次数;lblOutBoxSerialNo=外箱/预约单号;label8=送出时间;lnkHandoverDetail=交接记录;IsValidate=未验证;checkBox_BeFirstReturn=首次返修;checkBox_BeServiceInsureCard=服务保障卡;FactoryServerHOLD=厂商HOLD;ckbIsCancellation=已撤销;lblCancelltionUser=撤销人;lblCancelltionTime=撤销时间;#客户信息;Customer=客户姓名;CustomerMobile=手机号码;lblMobileLength=手机位数;lblPhone=查看手机历史;TxtCode=短信验证码;BtnSendSMS=获取验证码;CustomerTel=联系电话;CustomerEmail=电子邮箱;lblEmail=查看邮箱历史;CustomerType=客户类型;NodeDealer=经销商;txtSender=送修人;cbProvince=省份;cbCity=城市;regionCode=区域代码;CustomerAddr=客户地址;#产品信息;ProductType=产品类型;ProductFamily=产品系列;ProductNames=产品名称;ProductCode=产品编码;btnGetTop1Product=上次产品;btnGetTopNProduct=最近产品;button2=选择产品;MSN=MSN;DeviceMSN=设备序列号;IMEI=IMEI;lblIMEILength=IMEI位数;lblIMEI=查看IMEI历史;PartSerialNo=配件序列号;KGBMSN=KGB序列号;PressNo=压码;BuyDate=购买日期;InvoiceNo=发票号码;InvoiceTotal=发票金额;lblInvoice=查看发票历史;checkBox_BeHaveFilm=有贴膜;NoCarryInReason=非送修原因;PreQuotedPrice=预报价;FaultDescription=故障描述*;FaceDescription=外观描述*;ReproductionSteps=重现步骤*;Solutions=解决方案*;Note=备注*");
            this.tabAccept.TabPages.Add(this.tpDetect);
            this.tpDetect.Text = "检测";
            Lay(this.tpDetect, "SerialNo2=受理单号;CheckCode2=校验码;Accepter2=受理人;Progress2=当前进度;Engineer=检测工程师;DetectState=检测状态;DetectTime=检测时间;PreProcessMode=预处理方式;DetectState2=检测状态(显示);PreQuotedPrice2=预报价;OutSendNodeNames=维修网点;IsConfirm1=客户已确认;IsConfirm2=客户未确认;ConfirmTime=确认时间;DetectResult=检测结果*;TECHNICIAN=技术员备注*;TECHNICIAN2=技术员备注2*;#故障组件（右键添加/删除）;dataGridView3=故障组件");
            this.tabAccept.TabPages.Add(this.tpProcess);
            this.tpProcess.Text = "处理";
            Lay(this.tpProcess, "SerialNo3=受理单号;CheckCode3=校验码;Progress3=当前进度;DetectEngineer2=检测工程师;ProcessEngineer3=处理工程师;ProcessMode=处理方式;ProcessTime=处理时间;ProcessPeriod=处理时长(小时);ProcessResult=处理结果;NewIMEI=新IMEI;NewMSN=新MSN;#费用;QuotedPrice=报价;Discount=折扣;DiscountRate=折扣率;ReceivablePrice=应收金额;Discount3=结算折扣;DiscountRate3=结算折扣率;ReceivablePrice3=结算应收;OutSendPrice=外送价格;OutSendRate=外送毛利率;MaterialCost=材料费;LabourCost=人工费;VIPType=特服类型;VIPFee=特服费用;btnUpdateVipFee=更新特服;ProcessContent=处理内容*;#维修代码（右键添加/删除）;dataGridView1=维修代码;#耗料;dataGridView2=耗料;#增值项目（右键添加/删除）;GV_ValueAddedItems=增值项目;#SVC替换件;DV_GSXRepairParts=替换件");
            this.tabAccept.TabPages.Add(this.tpTake);
            this.tpTake.Text = "取机";
            Lay(this.tpTake, "SerialNo4=受理单号;CheckCode4=校验码;Accepter4=受理人;Progress4=当前进度;DetectState4=检测状态;ProcessEngineer4=处理工程师;NewProductNames4=新产品名称;NewSoftwareVersion4=新软件版本;NewIMEI4=新IMEI;NewMSN4=新MSN;SpareIsReturn4=备机已归还;QuotedPrice4=报价;Discount4=折扣;DiscountRate4=折扣率;ReceivablePrice4=应收金额;Taker=取机人;TakeTime=取机时间;CustomerAppraise=客户评价;ProcessContent4=处理内容*;TakeNote=取机备注*;#结算;StatementNo=结算单号;PayTime=付款日期;Receiver=收款人;AcceptInvoiceNo=发票号;FinalPrice=实收金额;#金蝶应收;AR_receivableNum=应收单号;ARCreator=创建人;ARCreateDateTime=创建日期;BtnKingdee=生成金蝶应收;#签名;btnAcceptSignature=受理签名;btnFetchSignature=取机签名;btnXSPA=XSPA签名;btnGetXSPASignther=打印XSPA签名;button3=打印签名图片");
            this.tabAccept.TabPages.Add(this.tpFactory);
            this.tpFactory.Text = "厂商/物流";
            Lay(this.tpFactory, "#厂商单号;FactorySystemNo=厂商单号;FactorySystemFiller=填写人;FactorySystemFillTime=填写时间;FactoryServerHOLD2=厂商HOLD;btnUpdateFactoryInfo=更新厂商信息;SNRGNumber=SNR单号;SNRGNumberFiller=SNR填写人;SNRGNumberFillTime=SNR填写时间;SVNRGNumber=SVNR单号;BtnFetchSVNRInfo=获取SVNR;btnUpdateSNRInfo=更新SNR;SURNumber=SUR单号;GSXCreateState=GSX状态;GSXCost=GSX费用;RFPUTime=可取机时间;#物流;TrackingNumber=寄送单号;ReturnTrackingNumber=寄回单号;ReservationNumber=预约号;btnUpdateTrackingNumInfo=更新物流;btnGetSFRoutes=寄送路由;btnGetSFRoutes2=寄回路由;btnReturnAPR=退回ASP;#个人信息授权(PIPL);PIPLCaseID=授权编号;PIPL_CaseID=授权单号;PIPLResult=授权结果;PIPLUrl=授权链接;btnPIPLRequest=发起授权;btnPIPLResult=查询授权;#转送;lblOutSendNode=外送网点;lblOutStockSerialNo=外送出库单;lblOutStockTime=出库时间;lblOutStockFe=出库经办;lblOutStockRe=出库备注;lblOutInSerialNo=外送入库单;lblOutInTime=入库时间;lblOutInFe=入库经办;lblOutInRe=入库备注;lblOutForSerialNo=外送转单;lblOutForTime=转单时间;lblOutForProgress=转单进度;lblInSendNode=返回网点;lblInOutSerialNo=返回出库单;lblInOutTime=返回出库时间;lblInOutFe=返回出库经办;lblInOutRe=返回出库备注;lblInStockSerialNo=返回入库单;lblInStockTime=返回入库时间;lblInStockFe=返回入库经办;lblInStockRe=返回入库备注;lblInForSerialNo=返回转单;lblInForTime=返回转单时间;lblInForProgress=返回转单进度");
            this.tabAccept.TabPages.Add(this.tpGSXDevice);
            this.tpGSXDevice.Text = "GSX设备信息";
            Lay(this.tpGSXDevice, "cbDeviceType=设备类型;btnGSXQuery=GSX查询;btnGSXTEST=苹果诊断;DeviceIdentifiers_serial=序列号;DeviceIdentifiers_imei=IMEI;ProductDescription=产品描述;label_productDescription=产品;ConfigCode=配置代码;ConfigDescription=配置描述;SoldToName=售出对象;WI_warrantyStatusCode=保修状态代码;WI_warrantyStatusDescription=保修状态;WI_daysRemaining=剩余天数;WI_coverageStartDate=保修开始;WI_coverageEndDate=保修结束;WI_purchaseDate=购买日期;WI_purchaseCountry=购买国家;WI_registrationDate=注册日期;WI_limitedWarranty=有限保修;WI_partCovered=部件保修;WI_personalized=个性化;WI_onsiteStartDate=上门开始;WI_onsiteEndDate=上门结束;WI_contractType=合同类型;WI_contractCoverageStartDate=合同开始;WI_contractCoverageEndDate=合同结束;WI_AvailabilityIndicator=可用性;WI_notes=保修备注*;AppleDeviceConsumerLawsInfos=消费者法律*");
            this.tabAccept.TabPages.Add(this.tpGSXCreate);
            this.tpGSXCreate.Text = "GSX创建工单";
            Lay(this.tpGSXCreate, "cbDeviceType2=设备类型;textProductNames=产品名称;textProductCode=产品编码;textMSN=序列号;textIMEI2=IMEI;osVersion=系统版本;hardDrive=硬盘(GB);cbRAM=内存(GB);textCustomerName=名;textCustomerSurname=姓;textBoxCustomerMobileNo=手机;emailAddress=邮箱;textBoxCompany=公司;textBoxCompany2=公司后缀;cbProvince2=省份;cbCity2=城市;textBoxAddress1=地址1;textBoxAddress2=地址2;zipCode=邮编;regionCode2=区域代码;textBox_billTo=Bill To;poNumber=PO号;referenceNumber=参考号;reservationId=预约号;unitReceivedTime=收到设备时间;dateTimePicker1=购买日期;cbRepairStrategy=维修类型;cbRepairClassification=维修属性;cbServiceNonRepairType=非维修类型;cbServerType=消费者法律;cbCoverageOptions=覆盖范围;diagnosedByTechId=诊断技师;checkBox_DRC=直接寄回客户;checkBox_loanerStockUnavailable=无备机库存;contactCustomerForRequote=重新报价联系客户;requestReviewByApple=申请苹果审核;BeUseAPI=使用API;IgnoreLimited=忽略限制;textBox_fileData1=附件1;btnGetProduct=选择附件1;textBox_fileData2=附件2;button1=选择附件2;UploadAppleFiles=上传附件;btnInitQuestion=回答问题;BtnGetReportedSymptom=症状;btnApplePreCheck=挂单检查;btnApplePreCheck2=创建前检查;btnAskForBillNo=创建GSX维修;btnCreateServiceBill=创建SVNR;btnCreateAppleRepair=创建苹果维修;btnSuperiorApprove=上级审批;CUSTOMER_INTAKE_NOTES=客户描述*;appleReviewMSG=检查结果*;#组件症状（右键添加/删除）;GV_ComponentIssues=组件症状;#维修零件（右键添加/删除）;GV_RepairDetail=维修零件;#备用件（右键添加/删除）;GV_Loaners=备用件");
            this.tabAccept.TabPages.Add(this.tpGSXRepair);
            this.tpGSXRepair.Text = "GSX工单";
            Lay(this.tpGSXRepair, "GSXRestAPIRepair_repairId=repairId;GSXRestAPIRepair_repairTypeCode=repairType;GSXRestAPIRepair_repairTypeDescription=repairTypeDesc;GSXRestAPIRepair_repairStatusCode=repairStatus;GSXRestAPI_repairStatusDescription=repairStatusDesc;GSXRestAPIRepair_repairCreatedOnDate=createdOn;GSXRestAPIRepair_purchaseOrderNumber=purchaseOrder;GSXRestAPIRepair_referenceNumber=referenceNumber;GSXRestAPIRepair_technicianId=technicianId;GSXRestAPIRepair_coverageOption=coverageOption;GSXRestAPIRepair_coverageStatusCode=coverageStatus;GSXRestAPIRepair_coverageStatusDescription=coverageDesc;GSXRestAPIRepair_consumerLaw=consumerLaw;GSXRestAPIRepair_price_tax=tax;GSXRestAPIRepair_price_totalAmount=totalAmount;GSXRestAPIRepair_device_serial=serial;GSXRestAPIRepair_device_IMEI=IMEI;GSXRestAPIRepair_device_productName=productName;GSXRestAPIRepair_device_configDescription=config;GSXRestAPIRepari_device_purchaseDate=purchaseDate;GSXRestAPIRepair_device_acPlusCoverage=acPlus;GSXRestAPIRepair_acPlusIncidentConsumed=acPlusIncidentConsumed;GSXRestAPIRepair_invoiceAvailable=invoiceAvailable;GSXRestAPIRepair_customer_firstName=firstName;GSXRestAPIRepair_customer_lastName=lastName;GSXRestAPIRepair_customer_companyName=company;GSXRestAPIRepair_customer_type=customerType;GSXRestAPIRepair_customer_primaryPhone=phone;GSXRestAPIRepair_customer_emailAddress=email;GSXRestAPIRepair_address_line1=line1;GSXRestAPIRepair_address_street=street;GSXRestAPIRepair_address_city=city;GSXRestAPIRepair_address_county=county;GSXRestAPIRepair_address_stateCode=state;GSXRestAPIRepair_address_postalCode=postalCode;HOLD_REVIEW=HOLD审核;sBtn_MarkGetNow=标记可取机;sBtn_MarkComplete=标记完成;sBtn_UpdateGSXRepair=更新GSX维修;sBtn_UpdateKGBSerial=更新KGB序列号;GSXRestAPIRepair_Notes=notes*;GSXRestAPIRepair_messages=messages*;GSXRestAPI_messages=GSX消息*;GSXRestAPI_agreements=agreements*;GV_GSXRestAPIRepair_ComponentIssues=组件症状;GV_GSXRestAPIRepair_Parts=零件;GV_GSXRestAPIRepair_Loaners=备用件");
            this.tabAccept.TabPages.Add(this.tabPage_appleDeviceAD);
            this.tabPage_appleDeviceAD.Text = "激活信息";
            Lay(this.tabPage_appleDeviceAD, "AD_productVersion=productVersion;AD_firstActivationDate=firstActivationDate;AD_lastRestoreDate=lastRestoreDate;AD_lastUnbrickOsBuild=lastUnbrickOsBuild;AD_unlocked=unlocked;AD_unlockDate=unlockDate;AD_carrierName=carrierName;AD_carrier2Name=carrier2Name;AD_iccId=iccId;AD_iccId2=iccId2;AD_csncsn2eId=csn;AD_macAddress=macAddress;AD_initialActivationPolicyID=initialPolicyID;AD_appliedActivationPolicyID=appliedPolicyID;AD_nextTetherPolicyID=nextTetherPolicyID;AD_initActivationPolicyDetails=initialPolicy*;AD_appliedActivationDetails=appliedPolicy*;AD_nextTetherPolicyDetails=nextTetherPolicy*");
            this.tabAccept.TabPages.Add(this.tabPage_AppleDeviceCases);
            this.tabPage_AppleDeviceCases.Text = "案例";
            Lay(this.tabPage_AppleDeviceCases, "dataGridView_AppleDeviceCase=案例");
            this.tabAccept.TabPages.Add(this.tabPage_AppleDeviceReplaceHistory);
            this.tabPage_AppleDeviceReplaceHistory.Text = "更换历史";
            Lay(this.tabPage_AppleDeviceReplaceHistory, "dataGridView_AppleDeviceReplaceHistory=更换历史");
            this.tabAccept.TabPages.Add(this.tabPage_AppleDeviceDiagnostic);
            this.tabPage_AppleDeviceDiagnostic.Text = "诊断";
            Lay(this.tabPage_AppleDeviceDiagnostic, "textBox_diagnosticsEventNum=诊断编号;btn_FetchDiagnosticDetails=获取诊断;dataGridView_Diagnostics=诊断");
            this.tabAccept.TabPages.Add(this.tabPage_AppleDeviceSerializer);
            this.tabPage_AppleDeviceSerializer.Text = "Beats序列号";
            Lay(this.tabPage_AppleDeviceSerializer, "BeatsProductFamily=产品系列;BeatsProductDescription=产品描述;radioButtonYES=Monster品牌;radioButtonNO=非Monster品牌;BeatsProductColor=颜色;BeatsProductName=产品;NewBeatsSerialNo=新序列号;btnRefreshBeatsProduct=刷新产品;btnCreateBeatsSerialNo=生成序列号");
            this.tabAccept.TabPages.Add(this.tabPage_RepairHistory);
            this.tabPage_RepairHistory.Text = "维修历史";
            Lay(this.tabPage_RepairHistory, "btnQueryRepairHistory=查询维修历史;dataGridView4=维修历史");
            // grid columns (name:caption:kind:bound property; kind c = list, b = tick box)
            Columns(this.dataGridView1, "ProcessID:ID;ProcessCode:代码;ProcessNames:维修项目;ProcessNote:备注");
            Columns(this.dataGridView2, "MaterialID:ID::ID;RequestNo:领料单号::RequestNo;ProductNames1:物料名称::ProductNames;ProductType1:类型::ProductType;IMEI1:IMEI::IMEI;TakeNum:领用数::TakeNum;ReturnNum:退回数::ReturnNum;TotalPrice:金额::TotalPrice;IsReturn:已退料:b:IsReturn;ReturnProperty:退料属性::ReturnProperty;ReturnProperty1:退废料:b;ReturnProperty2:退好料:b");
            Columns(this.dataGridView3, "repairDetail_componentCode:组件;repairDetail_componentDescription:组件描述;repairDetail_IssueCode:症状;repairDetail_IssueDesc:症状描述;repairDetail_orders:顺序;repairDetail_priority:优先级;repairDetail_reproducibility:重现性;repairDetail_types:类型");
            Columns(this.GV_ComponentIssues, "GV_ComponentIssues_componentCode:组件;GV_ComponentIssues_componentDescription:组件描述;GV_ComponentIssues_IssueCode:症状;GV_ComponentIssues_IssueDesc:症状描述;GV_ComponentIssues_order:顺序;GV_ComponentIssues_priority:优先级;GV_ComponentIssues_reproducibility:重现性;GV_ComponentIssues_types:类型");
            Columns(this.GV_RepairDetail, "GV_RepairDetail_partNumber:零件号;GV_RepairDetail_description:描述;GV_RepairDetail_partType:类型;GV_RepairDetail_ComponentCode:组件:c;GV_RepairDetail_issueCode:症状:c;GV_RepairDetail_reproducibility:重现性;GV_RepairDetail_coverageOption:覆盖范围:c;GV_RepairDetail_pricingOption:价格选项:c;GV_RepairDetail_partUsed:替代零件;GV_RepairDetail_fromConsignedStock:寄售库存;GV_RepairDetail_deviceID:设备;GV_RepairDetail_stockPrice:库存价;GV_RepairDetail_exchangePrice:换件价;exchangePrice:换件价(合计)");
            Columns(this.GV_Loaners, "GV_Loaners_partNumber:零件号;GV_Loaners_componentCode:组件:c;GV_Loaners_issueCode:症状:c;GV_Loaners_reproducibility:重现性;GV_Loaners_partUsed:替代零件;GV_Loaners_fromConsignedStock:寄售库存;GV_Loaners_returnStatusCode:归还状态;GV_Loaners_deviceID:设备");
            Columns(this.GV_ValueAddedItems, "ValueAddedItemID:ID::ID;ItemName:项目::ItemName;ItemPrice:价格::ItemPrice");
            Columns(this.DV_GSXRepairParts, "GSXRepairPartID:ID::ID;PartCode:零件号::PartCode;PartDescript:描述::PartDescript;PartNum:数量::PartNum;PartAmount:金额::PartAmount");
            Columns(this.GV_GSXRestAPIRepair_ComponentIssues, "GSXRestAPIRepair_componentCode:组件;GSXRestAPIRepair_issueCode:症状;GSXRestAPIRepair_reproducibility:重现性;GSXRestAPIRepair_priority:优先级;GSXRestAPIRepair_componentOrder:顺序;GSXRestAPIRepair_componentType:类型");
            Columns(this.GV_GSXRestAPIRepair_Parts, "GSXRestAPIRepair_sequenceNumber:序号;GSXRestAPIRepair_partNumber:零件号;GSXRestAPIRepair_description:描述;GSXRestAPIRepair_orderId:订单;GSXRestAPIRepair_orderStatusCode:订单状态;GSXRestAPIRepair_orderStatusDescription:状态描述;GSXRestAPIRepair_netPrice:净价;GSXRestAPIRepair_pricingOption:价格选项;GSXRestAPIRepair_coverageCode:覆盖代码;GSXRestAPIRepair_coverageDescription:覆盖描述;GSXRestAPIRepair_GV_coverageOption:覆盖范围;GSXRestAPIRepair_fromConsignedStock:寄售库存;GSXRestAPIRepair_CI_componentCode:组件;GSXRestAPIRepair_CI_issueCode:症状;GSXRestAPIRepair_CI_reproducibility:重现性;GSXRestAPIRepair_kgbDeviceDetail_serial:KGB序列号;GSXRestAPIRepair_kbbDeviceDetail_serial:KBB序列号");
            Columns(this.GV_GSXRestAPIRepair_Loaners, "GSXRestAPIRepair_Loaner_sequenceNumber:序号;GSXRestAPIRepair_Loaner_partNumber:零件号;GSXRestAPIRepair_Loaner_deviceID:设备;GSXRestAPIRepair_Loaner_componentCode:组件;GSXRestAPIRepair_Loaner_issueCode:症状;GSXRestAPIRepair_Loaner_reproducibility:重现性;GSXRestAPIRepair_Loaner_fromConsignedStock:寄售库存;GSXRestAPIRepair_Loaner_dispositionCode:处置;GSXRestAPIRepair_Loanger_vmiStatus:VMI状态");
            // context menus of the grids
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.mnuDetailAdd, this.mnuDetailRemove });
            this.mnuDetailAdd.Text = "添加维修代码";
            this.mnuDetailRemove.Text = "删除";
            this.dataGridView3.ContextMenuStrip = this.contextMenuStrip2;
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] { this.mnuDetailAdd1, this.mnuDetailRemove1 });
            this.mnuDetailAdd1.Text = "添加故障组件";
            this.mnuDetailRemove1.Text = "删除";
            this.GV_ComponentIssues.ContextMenuStrip = this.contextMenuStrip3;
            this.contextMenuStrip3.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem5, this.toolStripMenuItem6 });
            this.toolStripMenuItem5.Text = "添加组件症状";
            this.toolStripMenuItem6.Text = "删除";
            this.GV_RepairDetail.ContextMenuStrip = this.contextMenuStrip4;
            this.contextMenuStrip4.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
            this.toolStripMenuItem1.Text = "添加零件";
            this.toolStripMenuItem2.Text = "删除";
            this.GV_Loaners.ContextMenuStrip = this.contextMenuStrip5;
            this.contextMenuStrip5.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem3, this.toolStripMenuItem4 });
            this.toolStripMenuItem3.Text = "添加备用件";
            this.toolStripMenuItem4.Text = "删除";
            this.GV_ValueAddedItems.ContextMenuStrip = this.contextMenuStrip6;
            this.contextMenuStrip6.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem7, this.toolStripMenuItem8 });
            this.toolStripMenuItem7.Text = "添加增值项目";
            this.toolStripMenuItem8.Text = "删除";
            // lists of fixed choices, and the members the bound lists show
            this.AcceptType.Items.AddRange("保修,非保修,保外维修".Split(','));
            this.CustomerChannel.Items.AddRange("无,门店,电话,网络".Split(','));
            this.LoanBeUse.Items.AddRange("是,否".Split(','));
            this.ProcessResult.Items.AddRange("已修复,未修复,无故障".Split(','));
            this.cbDeviceType.Items.AddRange("IPHONE,IPAD,MAC,WATCH,IPOD,附件".Split(','));
            this.cbDeviceType2.Items.AddRange("IPHONE,IPAD,MAC,WATCH,IPOD,附件".Split(','));
            this.cbServiceNonRepairType.Items.AddRange("NTF-未发现故障,CLN-清洁,CPR-客户拒绝维修".Split(','));
            this.cbRepairClassification.Items.AddRange("直接提交,间接提交,需要额外说明".Split(','));
            this.cbServerType.Items.AddRange("SVC-服务,NA-不适用".Split(','));
            this.cbRepairStrategy.Items.AddRange("CIN-CarryIn,WUMS-MailIn,CRBR-先退货后更换,SVNR-服务非维修".Split(','));
            this.cbRAM.Items.AddRange("4,8,16,32,64".Split(','));
            this.hardDrive.Items.AddRange("128,256,512,1024,2048".Split(','));
            this.NodeDealer.DisplayMember = "Names"; this.NodeDealer.ValueMember = "ID";
            this.ProductNames.DisplayMember = "Names"; this.ProductNames.ValueMember = "ID";
            this.DetectState.DisplayMember = "Names"; this.DetectState.ValueMember = "ID";
            this.VIPType.DisplayMember = "Names"; this.VIPType.ValueMember = "ID";
            this.cbProvince.DisplayMember = "Name"; this.cbProvince.ValueMember = "Name";
            this.cbCity.DisplayMember = "Name"; this.cbCity.ValueMember = "Name";
            this.cbProvince2.DisplayMember = "Name"; this.cbProvince2.ValueMember = "Name";
            this.cbCity2.DisplayMember = "Name"; this.cbCity2.ValueMember = "Name";
            this.cbCoverageOptions.DisplayMember = "typeName"; this.cbCoverageOptions.ValueMember = "typeValue";
            this.diagnosedByTechId.DisplayMember = "EmployeeDisplayName"; this.diagnosedByTechId.ValueMember = "AppleTechId";
            this.BeatsProductFamily.DisplayMember = "familyName"; this.BeatsProductFamily.ValueMember = "descriptions";
            this.BeatsProductDescription.DisplayMember = "productDescription"; this.BeatsProductDescription.ValueMember = "monsterBrandedDetails";
            foreach (ComboBox box in new ComboBox[] { AcceptType, CustomerChannel, LoanBeUse, ProcessResult, CustomerType, NodeDealer, DetectState, Engineer, DetectEngineer2, ProcessEngineer3, ProcessMode, VIPType, CustomerAppraise, cbProvince, cbCity, cbProvince2, cbCity2, cbRepairStrategy, cbRepairClassification, cbServiceNonRepairType, cbServerType, cbCoverageOptions, diagnosedByTechId, cbDeviceType, cbDeviceType2, BeatsProductFamily, BeatsProductDescription, BeatsProductColor, BeatsProductName })
                box.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (TextBox box in new TextBox[] { SerialNo, textBox_AcceptID, Progress, AcceptNode, Accepter, AcceptTime, SerialNo2, Accepter2, Progress2, SerialNo3, Progress3, SerialNo4, Accepter4, Progress4 })
                box.ReadOnly = true;
            this.NewIMEI.ReadOnly = this.NewMSN.ReadOnly = true;
            this.IsConfirm1.CheckedChanged += (s, e) => this.IsConfirm2.Checked = !this.IsConfirm1.Checked;
            this.timer1.Interval = 1000;
            this.timer2.Interval = 10000;
            this.dataGridView4.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            // the events the handlers' names name
            this.Load += this.AppleAcceptEditForm_Load;
            this.BeatsProductColor.SelectedIndexChanged += this.BeatsProductColor_SelectedIndexChanged;
            this.BeatsProductDescription.SelectedIndexChanged += this.BeatsProductDescription_SelectedIndexChanged;
            this.BeatsProductFamily.SelectedIndexChanged += this.BeatsProductFamily_SelectedIndexChanged;
            this.BtnFetchSVNRInfo.Click += this.BtnFetchSVNRInfo_Click;
            this.BtnFilePreview.Click += this.BtnFilePreview_Click;
            this.BtnGetReportedSymptom.Click += this.BtnGetReportedSymptom_Click;
            this.BtnKingdee.Click += this.BtnKingdee_Click;
            this.BtnSendSMS.Click += this.BtnSendSMS_Click;
            this.CopyChose.Click += this.CopyChose_Click;
            this.CustomerMobile.TextChanged += this.CustomerMobile_TextChanged;
            this.CustomerType.SelectionChangeCommitted += this.CustomerType_SelectionChangeCommitted;
            this.Discount.TextChanged += this.Discount_TextChanged;
            this.GV_Loaners.CellValueChanged += this.GV_Loaners_CellValueChanged;
            this.GV_RepairDetail.CellValueChanged += this.GV_RepairDetail_CellValueChanged;
            this.IMEI.TextChanged += this.IMEI_TextChanged;
            this.MSN.Leave += this.MSN_Leave;
            this.PrintTimes.LinkClicked += this.PrintTimes_LinkClicked;
            this.ProcessMode.SelectionChangeCommitted += this.ProcessMode_SelectionChangeCommitted;
            this.ProductFamily.SelectionChangeCommitted += this.ProductFamily_SelectionChangeCommitted;
            this.ProductNames.SelectionChangeCommitted += this.ProductNames_SelectionChangeCommitted;
            this.ProductType.SelectionChangeCommitted += this.ProductType_SelectionChangeCommitted;
            this.ProgressOvalShape1.MouseHover += this.ProgressOvalShape1_MouseHover;
            this.ProgressOvalShape2.MouseHover += this.ProgressOvalShape1_MouseHover;
            this.ProgressOvalShape3.MouseHover += this.ProgressOvalShape1_MouseHover;
            this.ProgressOvalShape4.MouseHover += this.ProgressOvalShape1_MouseHover;
            this.ProgressOvalShape5.MouseHover += this.ProgressOvalShape1_MouseHover;
            this.ProgressOvalShape6.MouseHover += this.ProgressOvalShape1_MouseHover;
            this.ProgressOvalShape7.MouseHover += this.ProgressOvalShape1_MouseHover;
            this.ProgressOvalShape8.MouseHover += this.ProgressOvalShape1_MouseHover;
            this.ProgressOvalShape9.MouseHover += this.ProgressOvalShape1_MouseHover;
            this.ProgressOvalShape1.MouseLeave += this.ProgressOvalShape1_MouseLeave;
            this.ProgressOvalShape2.MouseLeave += this.ProgressOvalShape1_MouseLeave;
            this.ProgressOvalShape3.MouseLeave += this.ProgressOvalShape1_MouseLeave;
            this.ProgressOvalShape4.MouseLeave += this.ProgressOvalShape1_MouseLeave;
            this.ProgressOvalShape5.MouseLeave += this.ProgressOvalShape1_MouseLeave;
            this.ProgressOvalShape6.MouseLeave += this.ProgressOvalShape1_MouseLeave;
            this.ProgressOvalShape7.MouseLeave += this.ProgressOvalShape1_MouseLeave;
            this.ProgressOvalShape8.MouseLeave += this.ProgressOvalShape1_MouseLeave;
            this.ProgressOvalShape9.MouseLeave += this.ProgressOvalShape1_MouseLeave;
            this.QuotedPrice.TextChanged += this.QuotedPrice_TextChanged;
            this.UploadAppleFiles.Click += this.UploadAppleFiles_Click;
            this.btnAcceptSignature.Click += this.btnAcceptSignature_Click;
            this.btnApplePreCheck2.Click += this.btnApplePreCheck2_Click;
            this.btnApplePreCheck.Click += this.btnApplePreCheck_Click;
            this.btnAskForBillNo.Click += this.btnAskForBillNo_Click;
            this.btnCancel.Click += this.btnCancel_Click;
            this.btnClose.Click += this.btnClose_Click;
            this.btnCreateAppleRepair.Click += this.btnCreateAppleRepair_Click;
            this.btnCreateBeatsSerialNo.Click += this.btnCreateBeatsSerialNo_Click;
            this.btnCreateServiceBill.Click += this.btnCreateServiceBill_Click;
            this.btnDown.Click += this.btnDown_Click;
            this.btnDownloadFile.Click += this.btnDownloadFile_Click;
            this.btnFetchSignature.Click += this.btnFetchSignature_Click;
            this.btnGSXQuery.Click += this.btnGSXQuery_Click;
            this.btnGSXTEST.Click += this.btnGSXTEST_Click;
            this.btnGetProduct.Click += this.btnGetProduct_Click_1;
            this.btnGetSFRoutes2.Click += this.btnGetSFRoutes2_Click;
            this.btnGetSFRoutes.Click += this.btnGetSFRoutes_Click;
            this.btnGetTop1Product.Click += this.btnGetTop1Product_Click;
            this.btnGetTopNProduct.Click += this.btnGetTopNProduct_Click;
            this.btnGetXSPASignther.Click += this.btnGetXSPASignther_Click;
            this.btnInitQuestion.Click += this.btnInitQuestion_Click;
            this.btnLoan.Click += this.btnLoan_Click;
            this.btnMaterialLack.Click += this.btnMaterialLack_Click;
            this.btnMaterialRequest.Click += this.btnMaterialRequest_Click;
            this.btnNewAndCopy.Click += this.btnNewAndCopy_Click;
            this.btnNew.Click += this.btnNew_Click;
            this.btnNotePad.Click += this.btnNotePad_Click;
            this.btnPIPLRequest.Click += this.btnPIPLRequest_Click;
            this.btnPIPLResult.Click += this.btnPIPLResult_Click;
            this.btnPrint2.Click += this.btnPrint2_Click;
            this.btnPrint.Click += this.btnPrint_Click;
            this.btnQueryRepairHistory.Click += this.btnQueryRepairHistory_Click;
            this.btnReceive.Click += this.btnReceive_Click;
            this.btnRefreshBeatsProduct.Click += this.btnRefreshBeatsProduct_Click;
            this.btnReturnAPR.Click += this.btnReturnAPR_Click;
            this.btnReturn.Click += this.btnReturn_Click;
            this.btnRollback.Click += this.btnRollback_Click;
            this.btnSave.Click += this.btnSave_Click;
            this.btnStatement.Click += this.btnStatement_Click;
            this.btnSubmit.Click += this.btnSubmit_Click;
            this.btnSuperiorApprove.Click += this.btnSuperiorApprove_Click;
            this.btnUp.Click += this.btnUp_Click;
            this.btnUpdateFactoryInfo.Click += this.btnUpdateFactoryInfo_Click;
            this.btnUpdateSNRInfo.Click += this.btnUpdateSNRInfo_Click;
            this.btnUpdateTrackingNumInfo.Click += this.btnUpdateTrackingNumInfo_Click;
            this.btnUpdateVipFee.Click += this.btnUpdateVipFee_Click;
            this.btnXSPA.Click += this.btnXSPA_Click;
            this.btn_FetchDiagnosticDetails.Click += this.btn_FetchDiagnosticDetails_Click;
            this.button1.Click += this.button1_Click;
            this.button2.Click += this.button2_Click;
            this.button3.Click += this.button3_Click;
            this.cbCity.SelectionChangeCommitted += this.cbCity_SelectionChangeCommitted;
            this.cbProvince2.SelectionChangeCommitted += this.cbProvince2_SelectionChangeCommitted;
            this.cbProvince.SelectionChangeCommitted += this.cbProvince_SelectionChangeCommitted;
            this.cbRepairStrategy.SelectedValueChanged += this.cbRepairStrategy_SelectedValueChanged;
            this.dataGridView2.CellContentClick += this.dataGridView2_CellContentClick;
            this.dataGridView2.RowPostPaint += this.dataGridView2_RowPostPaint;
            this.lblEmail.Click += this.lblEmail_Click;
            this.lblIMEI.Click += this.lblIMEI_Click;
            this.lblInvoice.Click += this.lblInvoice_Click;
            this.lblPhone.Click += this.lblPhone_Click;
            this.lnkHandoverDetail.LinkClicked += this.lnkHandoverDetail_LinkClicked;
            this.mnuDetailAdd1.Click += this.mnuDetailAdd1_Click;
            this.mnuDetailAdd.Click += this.mnuDetailAdd_Click;
            this.mnuDetailRemove1.Click += this.mnuDetailRemove1_Click;
            this.mnuDetailRemove.Click += this.mnuDetailRemove_Click;
            this.radioButtonNO.CheckedChanged += this.radioButtonNO_CheckedChanged;
            this.radioButtonYES.CheckedChanged += this.radioButtonYES_CheckedChanged;
            this.sBtn_MarkComplete.Click += this.sBtn_MarkComplete_Click;
            this.sBtn_MarkGetNow.Click += this.sBtn_MarkGetNow_Click;
            this.sBtn_UpdateGSXRepair.Click += this.sBtn_UpdateGSXRepair_Click;
            this.sBtn_UpdateKGBSerial.Click += this.sBtn_UpdateKGBSerial_Click;
            this.tabAccept.SelectedIndexChanged += this.tabAccept_SelectedIndexChanged;
            this.timer1.Tick += this.timer1_Tick;
            this.timer2.Tick += this.timer2_Tick;
            this.toolStripMenuItem1.Click += this.toolStripMenuItem1_Click;
            this.toolStripMenuItem2.Click += this.toolStripMenuItem2_Click;
            this.toolStripMenuItem3.Click += this.toolStripMenuItem3_Click;
            this.toolStripMenuItem4.Click += this.toolStripMenuItem4_Click;
            this.toolStripMenuItem5.Click += this.toolStripMenuItem5_Click;
            this.toolStripMenuItem6.Click += this.toolStripMenuItem6_Click;
            this.toolStripMenuItem7.Click += this.toolStripMenuItem7_Click;
            this.toolStripMenuItem8.Click += this.toolStripMenuItem8_Click;
            this.Customer.DoubleClick += this.DataChangeRequested;
            this.CustomerMobile.DoubleClick += this.DataChangeRequested;
            this.CustomerTel.DoubleClick += this.DataChangeRequested;
            this.CustomerEmail.DoubleClick += this.DataChangeRequested;
            this.CustomerAddr.DoubleClick += this.DataChangeRequested;
            this.txtSender.DoubleClick += this.DataChangeRequested;
            this.MSN.DoubleClick += this.DataChangeRequested;
            this.IMEI.DoubleClick += this.DataChangeRequested;
            this.BuyDate.DoubleClick += this.DataChangeRequested;
            this.InvoiceNo.DoubleClick += this.DataChangeRequested;
            this.FaultDescription.DoubleClick += this.DataChangeRequested;
            this.FaceDescription.DoubleClick += this.DataChangeRequested;
            // the form
            this.ClientSize = new Size(1100, 740);
            this.Controls.Add(this.tabAccept);
            this.Controls.Add(this.pnlTop);
            this.Name = "AppleAcceptEditForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "苹果受理单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Places the controls named in spec ("name=caption;..."; "#caption" starts a section,
        /// a caption ending in "*" a multi-line box) on the container, four to a row; grids and
        /// multi-line boxes take a row of their own. The caption is kept in Tag.
        /// </summary>
        private void Lay(Control parent, string spec)
        {
            const int cellWidth = 265, width = 4 * cellWidth;
            int x = 0, y = 6;
            bool flow = parent is FlowLayoutPanel;
            if (parent is ScrollableControl) ((ScrollableControl)parent).AutoScroll = true;
            foreach (string token in spec.Split(';'))
            {
                string[] part = token.Trim().Split('=');
                if (part[0].Length == 0) continue;
                if (part[0].StartsWith("#"))
                {
                    if (x > 0) { x = 0; y += 28; }
                    Label head = new Label();
                    head.Text = part[0].Substring(1);
                    head.Font = new Font(this.Font, FontStyle.Bold);
                    head.SetBounds(6, y + 4, width, 18);
                    parent.Controls.Add(head);
                    y += 26;
                    continue;
                }
                Control c = _Controls[part[0]];
                string caption = part.Length > 1 ? part[1] : part[0];
                bool wide = c is DataGridView || caption.EndsWith("*");
                caption = caption.TrimEnd('*');
                c.Tag = caption;
                if (flow)
                {
                    c.Text = caption;
                    c.Size = new Size(88, 26);
                    parent.Controls.Add(c);
                    continue;
                }
                if (wide && x > 0) { x = 0; y += 28; }
                if (c is ButtonBase || c is Label)
                {
                    c.Text = caption;
                    c.SetBounds(x + 6, y, cellWidth - 12, 24);
                    if (c is Label && !(c is LinkLabel) && part[0].StartsWith("lbl") && caption.StartsWith("查看")) { c.ForeColor = Color.Blue; c.Cursor = Cursors.Hand; }
                    else if (c is Label && !(c is LinkLabel)) { c.Text = ""; AddCaption(parent, caption, x, y); c.SetBounds(x + 100, y + 4, cellWidth - 106, 18); }
                }
                else
                {
                    AddCaption(parent, caption, x, y);
                    if (c is DataGridView)
                    {
                        c.SetBounds(6, y + 20, width, 170);
                        y += 164;
                    }
                    else if (wide)
                    {
                        ((TextBox)c).Multiline = true;
                        ((TextBox)c).ScrollBars = ScrollBars.Vertical;
                        c.SetBounds(100, y, width - 94, 44);
                        y += 20;
                    }
                    else c.SetBounds(x + 100, y, cellWidth - 106, 22);
                }
                parent.Controls.Add(c);
                x = wide ? width : x + cellWidth;
                if (x >= width) { x = 0; y += 28; }
            }
        }

        private static void AddCaption(Control parent, string caption, int x, int y)
        {
            Label label = new Label();
            label.Text = caption;
            label.TextAlign = ContentAlignment.MiddleRight;
            label.SetBounds(x + 4, y + 2, 94, 18);
            parent.Controls.Add(label);
        }

        /// <summary>
        /// Adds the grid's columns from "name:caption:kind:property;...".
        /// </summary>
        private static void Columns(DataGridView grid, string spec)
        {
            grid.AllowUserToAddRows = false;
            grid.AutoGenerateColumns = false;
            foreach (string token in spec.Split(';'))
            {
                string[] part = (token + ":::").Split(':');
                DataGridViewColumn column = part[2] == "c" ? new DataGridViewComboBoxColumn() : part[2] == "b" ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                column.Name = part[0];
                column.HeaderText = part[1];
                column.DataPropertyName = part[3];
                grid.Columns.Add(column);
            }
        }
    }
}
