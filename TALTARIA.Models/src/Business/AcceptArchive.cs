/*
 * Holds one archive record for an accept: who filled it in and who approved it, its progress and
 * remark, the owning Node, and the scanned work-order file name together with a flag that says
 * whether that file's content is stored.
 */
using TALTARIA.Models.BaseData;
using System;
using Infrastructure.Utils;
namespace TALTARIA.Models.Business
{
    public class AcceptArchive
    {
        
        public int ID { get; set; }

        public string PressNo { get; set; }

        public string Progress { get; set; }

        public string Filler { get; set; }

        public DateTime FillTime { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// Holds the Node object itself, unlike AcceptWaitSignature, which keeps only an integer
        /// NodeId.
        /// </summary>
        public Node Node { get; set; }

        /// <summary>
        /// 压片工单的扫描图
        /// </summary>
        public string ArchiveFileName { get; set; }

        /// <summary>
        /// 审批人
        /// </summary>
        public string Approver { get; set; }

        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime ApproveTime { get; set; }

        /// <summary>
        /// 受理编号
        /// </summary>
        public string AcceptNo { get; set; }

        /// <summary>
        /// 压片工单是否已经上传了二进制文件
        /// </summary>
        public bool ExistFile { get; set; }

        /// <summary>
        /// 最新一次送修 闪屏故障是否物料件赔付
        /// </summary>
        public bool IsWin { get; set; }
        
    }
}
