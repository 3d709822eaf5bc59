using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{

    /// <summary>
    /// 文件上传
    /// </summary>
    [Serializable]
    [DataContract]
    public class FileUploadInfo
    {
        
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        [DataMember]
        public string SerialNo { get; set; }

        /// <summary>
        /// 附件1
        /// </summary>
        [DataMember]
        public string File1 { get; set; }

        /// <summary>
        /// 附件2
        /// </summary>
        [DataMember]
        public string File2 { get; set; }

        /// <summary>
        /// 附件3
        /// </summary>
        [DataMember]
        public string File3 { get; set; }

        /// <summary>
        /// 附件4
        /// </summary>
        [DataMember]
        public string File4 { get; set; }
        

        /// <summary>
        /// 附件5
        /// </summary>
        [DataMember]
        public string File5 { get; set; }


        /// <summary>
        /// 附件6
        /// </summary>
        [DataMember]
        public string File6 { get; set; }


        /// <summary>
        /// 机构id
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }


        /// <summary>
        /// 机构名称
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }

    }
}
