/*
 * Pairs a check code with the number of times it was printed and an isMONO flag, as plain
 * serializable data.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 机器打印保修卡个数
    /// </summary>
    [Serializable]
    [DataContract]
    public class PrintRecordInfo1
    {
        [DataMember]
        public string CheckCode { get; set; }
        [DataMember]
        public int PrintTimes { get; set; }
        [DataMember]
        public bool isMONO { get; set; }
    }


}
