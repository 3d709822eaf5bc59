/*
 * Bundles a test bill header with its detail lines and uploaded images so they travel together in
 * one message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.Business
{
    [Serializable]
    [DataContract]
    public class KBBTestBillPackInfo
    {
        [DataMember]
        public KBBTestBillInfo KBBTestBillInfo { get; set; }

        /// <summary>
        /// Declared as IEnumerable, so a lazy query assigned here is enumerated only when the
        /// object is serialized.
        /// </summary>
        [DataMember]
        public IEnumerable<KBBTestBillDtlInfo> KBBTestBillDtlInfoList { get; set; }

        [DataMember]
        public IList<FileUploadData> fileUploadDatas { get; set; }       //图片
    }
}
