/*
 * Response object pairing one branded value string with a list of product records; only these two
 * members are serialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// Beats 相关查询数据响应
    /// </summary>
    [Serializable]
    [DataContract]
    public class MonsterBrandedInfo
    {
        [DataMember]
        public string monsterBrandedValue { get; set; }

        [DataMember]
        public IList<BeatsProductInfo> BeatsProductInfos { get; set; }
    }
}
