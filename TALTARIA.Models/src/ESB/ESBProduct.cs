namespace TALTARIA.Models.ESB
{
    /// <summary>
    /// Product record with a match flag. The *CD fields hold identifiers and the *Desc and *Name
    /// fields hold text for them; nothing here keeps the pairs consistent.
    /// </summary>
    public class ESBProduct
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
        /// 是否通过匹配
        /// </summary>
        public bool IsMath
        {
            get;
            set;
        }
        /// <summary>
        /// 产品标识
        /// </summary>
        public string ProductCD
        {
            get;
            set;
        }
        /// <summary>
        /// 产品型号
        /// </summary>
        public string ProductModel
        {
            get;
            set;
        }
        /// <summary>
        /// 产品小类标识
        /// </summary>
        public string ProductTypeCD
        {
            get;
            set;
        }
        /// <summary>
        /// 产品厂商标识
        /// </summary>
        public string ManufacturerCD
        {
            get;
            set;
        }
        /// <summary>
        /// 厂商全称描述
        /// </summary>
        public string ManufacturerWholeDesc
        {
            get;
            set;
        }
        /// <summary>
        /// 厂商名称简称描述
        /// </summary>
        public string ManufacturerSimpDesc
        {
            get;
            set;
        }
        /// <summary>
        /// 产品品牌来源标识
        /// </summary>
        public string BrandCD
        {
            get;
            set;
        }
        /// <summary>
        /// 品牌中文名称
        /// </summary>
        public string BrandName
        {
            get;
            set;
        }
        /// <summary>
        /// 产品颜色标识
        /// </summary>
        public string ColourCD
        {
            get;
            set;
        }
        /// <summary>
        /// 产品颜色描述
        /// </summary>
        public string ColourName
        {
            get;
            set;
        }
        /// <summary>
        /// 型号归类标识
        /// </summary>
        public string GatherModelCD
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
