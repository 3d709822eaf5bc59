/*
 * Carries one archive-filing record between layers: the order and node it belongs to, who filled
 * and approved it, and the uploaded files with their name. Being a data contract, only members
 * marked [DataMember] are serialized. The Display names are the labels that a UI or a validation
 * message shows for each field.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [System.Serializable]
    public class AcceptArchiveInfo
    {
        [DataMember]
        public int ID
        {
            get;
            set;
        }
        /// <summary>
        /// Display label reads "work order print number".
        /// </summary>
        [DataMember]
        [Display(Name = "工单印刷号")]
        public string PressNo { get; set; }


        /// <summary>
        /// Label "cancellation node"; the Required message says this node must not be empty.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "缴销机构不能为空")]
        [Display(Name = "缴销机构")]
        public int NodeID { get; set; }
        [DataMember]
        public string NodeNames { get; set; }
        [DataMember]
        public string Progress { get; set; }
        [DataMember]
        [Display(Name = "制单人")]
        public string Filler { get; set; }
        [DataMember]
        [Display(Name = "制单时间")]
        public System.DateTime FillTime
        {
            get;
            set;
        }


        [DataMember]
        [Display(Name = "缴销备注")]
        public string Remark { get; set; }

        [DataMember]
        [Display(Name = "文件名")]
        public string ArchiveFileName
        {
            get;
            set;
        }


        /// <summary>
        /// Null until assigned, which is distinct from an empty list of files.
        /// </summary>
        [DataMember]
        [Display(Name = "文件列表")]
        public IList<FileUploadData> FileDataList
        {
            get;
            set;
        }


        [DataMember]
        [Display(Name = "审批人")]
        public string Approver
        {
            get;
            set;
        }

        /// <summary>
        /// Like FillTime, an unset approval time reads DateTime.MinValue.
        /// </summary>
        [DataMember]
        [Display(Name = "审批时间")]
        public System.DateTime ApproveTime
        {
            get;
            set;
        }

        [DataMember]
        [Display(Name = "受理单编号")]
        public string AcceptNo
        {
            get;
            set;
        }
        /// <summary>
        /// 存档文件是否存在
        /// </summary>
        [DataMember]
        [Display(Name = "存档文件是否存在")]
        public bool ExistFile
        {
            get;
            set;
        }
        /// <summary>
        /// 上传方式，web版 win版
        /// </summary>
        [DataMember]
        [Display(Name = "上传方式，web版 win版")]
        public bool IsWin
        {
            get;
            set;
        }

    }
}
