using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 附件上传查询条件
    /// </summary>
    [Serializable]
    [DataContract]
    public class FileUploadFindRequest : FindRequest
    {
    }
}
