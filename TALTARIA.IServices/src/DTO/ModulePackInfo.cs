using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    ///  模块组合
    /// </summary>
    [Serializable]
    [DataContract]
    public class ModulePackInfo
    {
        /// <summary>
        /// 当前模块
        /// </summary>
        [DataMember]
        public ModuleInfo ModuleInfo { get; set; }

        /// <summary>
        /// 全部操作集合
        /// </summary>
        [DataMember]
        public IEnumerable<OperationInfo> OperationInfos { get; set; }

        /// <summary>
        /// 选中的操作ID
        /// </summary>
        [DataMember]
        public IEnumerable<int> SelectedOperationIDs { get; set; }

    }
}
