using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ComponentModel.DataAnnotations;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 权限信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class EmployeeInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public  Int32 ID { get; set; }

        /// <summary>
        /// 账户权限
        /// </summary>
        [DataMember]
        [Range(1,Int32.MaxValue,ErrorMessage="访问级别不能为空")]
        [Display(Name="访问级别")]
        public  Int32 AccessLevel { get; set; }

        /// <summary>
        /// 工号
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "工号不能为空")]
        [Display(Name = "工号")]
        public  String EmployeeNo { get; set; }

        /// <summary>
        /// 帐号
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "帐号不能为空")]
        [Display(Name = "帐号")]
        public  String Names { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "姓名不能为空")]
        [Display(Name = "姓名")]
        public  String DisplayName { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "密码不能为空")]
        [Display(Name = "密码")]
        public  String Password { get; set; }

        /// <summary>
        /// 是否禁用
        /// </summary>
        [DataMember]
        [Display(Name = "是否禁用")]
        public  Boolean IsDisable { get; set; }

        /// <summary>
        /// 是否离职
        /// </summary>
        [DataMember]
        [Display(Name ="是否离职")]
        public  Boolean IsDimission { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        [DataMember]
        public  Byte Type { get; set; }

        /// <summary>
        /// 离职日期
        /// </summary>
        [DataMember]
        [Display(Name = "离职日期")]
        public  DateTime DimissionDate { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        [DataMember]
        [Display(Name = "手机号")]
        public  String MobileNo { get; set; }

        /// <summary>
        /// Rtx帐号
        /// </summary>
        [DataMember]
        [Display(Name="Rtx帐号")]
        public  String RtxNo { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        [DataMember]
        [Display(Name="邮箱")]
        public  String Email { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        [Display(Name="修改人")]
        public  String UpdateUser { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        [Display(Name="修改时间")]
        public  DateTime UpdateTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public  String Note { get; set; }

        /// <summary>
        /// 查询组ID
        /// </summary>
        [DataMember]
        public Int32 groupsID { get; set; }

        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        public Int32 NodeID { get; set; }

        /// <summary>
        /// 机构名称
        /// </summary>
        [DataMember]
        public String NodeNames { get; set; }

        /// <summary>
        /// 机构代码
        /// </summary>
        [DataMember]
        public String NodeCode { get; set; }

        /// <summary>
        /// 机构省
        /// </summary>
        [DataMember]
        public String NodeProvince { get; set; }

        /// <summary>
        /// 机构市
        /// </summary>
        [DataMember]
        public String NodeCity { get; set; }

        /// <summary>
        /// 机构类型
        /// </summary>
        [DataMember]
        public String NodeType { get; set; }

        /// <summary>
        /// 机构API预编码
        /// </summary>
        [DataMember]
        public String NodeAPIPreCode { get; set; }

        /// <summary>
        /// 机构投保时编码
        /// </summary>
        [DataMember]
        public String NodePostCode { get; set; }

        /// <summary>
        /// 机构服务器地址
        /// </summary>
        [DataMember]
        public String NodeServerAddress { get; set; }

        /// <summary>
        /// 机构报表服务器地址
        /// </summary>
        [DataMember]
        public String NodeReportServerAddress { get; set; }

        /// <summary>
        /// 机构苹果官方查询地址
        /// </summary>
        [DataMember]
        public String NodeAppleGSXServerAddress { get; set; }

        /// <summary>
        /// 机构是否定位
        /// </summary>
        [DataMember]
        public Boolean NodeIsApplePosition { get; set; }

        /// <summary>
        /// 角色ID
        /// </summary>
        [DataMember]
        [Display(Name="角色")]
        [Range(1,Int32.MaxValue,ErrorMessage="角色不能为空")]
        public  Int32 RoleID { get; set; }

        /// <summary>
        /// 角色
        /// </summary>
        [DataMember]
        public  String RoleNames { get; set; }

        /// <summary>
        /// 角色中文名称
        /// </summary>
        [DataMember]
        public  String RoleDisplayName { get; set; }

        /// <summary>
        /// 筛选条件
        /// </summary>
        [DataMember]
        public  String Token { get; set; }

        /// <summary>
        /// 官方账号
        /// </summary>
        [DataMember]
        public string GSXAccount { get; set; }

        /// <summary>
        /// 是否绑定多个GSX账号
        /// </summary>
        [DataMember]
        public bool BeMoreGSXAccount { get; set; }

        /// <summary>
        /// 需短信验证的品牌
        /// </summary>
        [DataMember]
        public string[] SMSValidateBrandArray { get; set; }
                
        /// <summary>
        /// 授权操作
        /// </summary>
        [DataMember]
        public IEnumerable<ModuleOperationInfo> ModuleOperationInfos { get; set; }


        /// <summary>
        /// 不统一模糊查询的字段值
        /// </summary>
        [DataMember]
        public string NoLikeQueryFields { get; set; }

        /// <summary>    
        /// 箱内可操作品牌
        /// </summary>
        [DataMember]
        public string PartnershipType { get; set; }

        /// <summary>
        /// Unlike IsDisable and IsDimission, this flag has no Display name, so any validation
        /// message or label that uses it falls back to the property name. Because it is a
        /// non-nullable bool, it cannot mean "not set". When a sender omits it from the message,
        /// the DataContractSerializer leaves it at false. Code reading it should treat a missing
        /// value the same as an explicit false.
        /// </summary>
        [DataMember]
        public bool IsAllowLogin { get; set; }

        /// <summary>
        /// O：只作查看
        /// </summary>
        [DataMember]
        public bool IsOut { get; set; }
    }
}
