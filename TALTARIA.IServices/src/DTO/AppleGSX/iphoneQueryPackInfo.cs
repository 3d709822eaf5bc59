/*
 * Bundles an iphoneWarrantyStatusInfo, a DiagnosticDetailsResponseDataInfo and lists of service
 * types, coverage options, shippers and users into one data contract that serializes as a single
 * object graph.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class iphoneQueryPackInfo
    {
        [DataMember]
        public iphoneWarrantyStatusInfo _iphoneWarrantyStatusInfo { get; set; }
        [DataMember]
        public DiagnosticDetailsResponseDataInfo _DiagnosticDetailsResponseDataInfo { get; set; }
        [DataMember]
        public IList<AppleServiceTypeInfo> AppleServiceTypeInfos { get; set; }
        [DataMember]
        public IList<CoverageOptionsTypeInfo> CoverageOptionsTypeInfos { get; set; }
        [DataMember]
        public IList<AppleShiperInfo> AppleShipers { get; set; }
        /// <summary>
        /// AppleTechers holds AppleUsersInfo items, so the property name and element type differ.
        /// </summary>
        [DataMember]
        public IList<AppleUsersInfo> AppleTechers { get; set; }
    }
}
