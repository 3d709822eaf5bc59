/*
 * Serial record used as the element type of a lookup response's replacement list, holding the
 * serial number, alternate device ID, a status and the status date.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{    
    /// <summary>
    /// 更换下来的设备(需要返修的设备)
    /// </summary>
    [Serializable]
    [DataContract]
    public class serialDetails
    {
        /// <summary>
        /// 更换下来的设备:SerialNumber
        /// </summary>
        [DataMember]
        public string serialNumber
        {
            get;
            set;
        }
        /// <summary>
        /// 更换下来的设备:替代设备ID--alternateDeviceId
        /// </summary>
        [DataMember]
        public string alternateDeviceId
        {
            // This and serialNumber are independent strings; the contract requires neither, and an
            // omitted one stays null.
            get;
            set;
        }

        /// <summary>
        /// 更换下来的设备:序列号状态
        /// </summary>
        [DataMember]
        public string serialStatus { get; set; }

        /// <summary>
        /// 更换下来的设备:serialStatusDate-序列号状态日期
        /// </summary>
        [DataMember]
        public string serialStatusDate { get; set; }

       
    }
}
