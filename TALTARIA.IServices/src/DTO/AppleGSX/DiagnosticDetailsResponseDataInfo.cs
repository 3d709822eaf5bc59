/*
 * Pairs one diagnostic event number with a list of testContextInfo items and a list of
 * testResultData items in a single data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
        [Serializable]
        [DataContract]
    public class DiagnosticDetailsResponseDataInfo
    {
        [DataMember]
        public string DiagnosticEventNum { get; set; }
        /// <summary>
        /// The leading underscore is part of the serialized member name.
        /// </summary>
        [DataMember]
        public IList<testContextInfo> _testContextInfoList { get; set; }
        [DataMember]
        public IList<testResultData> _testResultDataList { get; set; }
    }
}
