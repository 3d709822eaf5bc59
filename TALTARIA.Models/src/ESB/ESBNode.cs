namespace TALTARIA.Models.ESB
{
    /// <summary>
    /// Service-site record with two flags: BeUpload and BeAllowUpload. Both default to false, so a
    /// new record counts as not uploaded and not allowed to upload.
    /// </summary>
    public class ESBNode
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get;
            set;
        }
        /// <summary>
        /// 是否已经上传
        /// </summary>
        public bool BeUpload
        {
            get;
            set;
        }
        /// <summary>
        /// 是否可以上传
        /// </summary>
        public bool BeAllowUpload
        {
            get;
            set;
        }
        /// <summary>
        /// 组织结构标识
        /// </summary>
        public string Organization
        {
            get;
            set;
        }
        /// <summary>
        /// ESB组织结构标识
        /// </summary>
        public string ESBNodeID
        {
            get;
            set;
        }
        /// <summary>
        /// 组织结构等级
        /// </summary>
        public string OrgLevel
        {
            get;
            set;
        }
        /// <summary>
        /// 连锁代码
        /// </summary>
        public string ChainCode
        {
            get;
            set;
        }
        /// <summary>
        /// 服务场所业务授权品牌
        /// </summary>
        public string AuthBrand
        {
            get;
            set;
        }
        /// <summary>
        /// 服务场所审图范围品牌
        /// </summary>
        public string IndBrand
        {
            get;
            set;
        }
        /// <summary>
        /// 省
        /// </summary>
        public string Prvnce
        {
            get;
            set;
        }
        /// <summary>
        /// 市
        /// </summary>
        public string City
        {
            get;
            set;
        }
        /// <summary>
        /// 县
        /// </summary>
        public string County
        {
            get;
            set;
        }
        /// <summary>
        /// 典藏区域
        /// </summary>
        public string Area
        {
            get;
            set;
        }
        /// <summary>
        /// 维修点地址
        /// </summary>
        public string MaitenAddress
        {
            get;
            set;
        }
        /// <summary>
        /// 维修点固定电话
        /// </summary>
        public string FixPhone
        {
            get;
            set;
        }
        /// <summary>
        /// 维修点联系人
        /// </summary>
        public string ContactMan
        {
            get;
            set;
        }
        /// <summary>
        /// 维修点联系电话
        /// </summary>
        public string ContactPhone
        {
            get;
            set;
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get;
            set;
        }
        /// <summary>
        /// 备用字段1
        /// </summary>
        public string Filed1
        {
            get;
            set;
        }
        /// <summary>
        /// 备用字段2
        /// </summary>
        public string Filed2
        {
            get;
            set;
        }
        /// <summary>
        /// 备用字段3
        /// </summary>
        public string Filed3
        {
            get;
            set;
        }
        /// <summary>
        /// 备用字段4
        /// </summary>
        public string Filed4
        {
            get;
            set;
        }
        /// <summary>
        /// 备用字段5
        /// </summary>
        public string Filed5
        {
            get;
            set;
        }
    }
}
