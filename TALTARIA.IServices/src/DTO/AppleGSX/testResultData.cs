/*
 * One diagnostic test result, holding the test name and status plus the module name and its
 * location, all as strings.
 */
using System;
using System.Runtime.Serialization;//windows DTO

namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// AppleGSX api-job函数
    /// </summary>
    [Serializable]
    [DataContract]
    public class testResultData
    {
        [DataMember]
        public string testName { get; set; }
        [DataMember]
        public string testStatus { get; set; }
        [DataMember]
        public string moduleName { get; set; }
        [DataMember]
        public string moduleLocation { get; set; }

    }
}
