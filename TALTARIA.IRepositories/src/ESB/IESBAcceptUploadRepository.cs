/*
 * Repository for ESBAcceptUpload records keyed by int, whose BeUploadAccept reports whether an
 * accept ID already has an upload of the given UploadType.
 */
using Infrastructure.Domain;
using TALTARIA.Models.ESB;

namespace TALTARIA.IRepositories.ESB
{
    public interface IESBAcceptUploadRepository : IRepositoryExtra<ESBAcceptUpload, int>
    {
        /// <summary>
        /// 判断是否已经上传记录
        /// </summary>
        /// <param name="acceptID">返修单ID</param>
        /// <param name="UploadType">上传方式</param>
        bool BeUploadAccept(int acceptID, string UploadType);
    }
}
