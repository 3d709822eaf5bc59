/*
 * Bundles one quota sheet, detail lines, node records, adjustments and a list of sheets into a
 * single serializable message. Each member is set on its own. The class does not tie
 * QuotasheetDtlInfos to QuotasheetInfo.Quotasheetdtl, so callers fill whichever they use.
 */
using System;
using TALTARIA.IServices.DTO;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class QuotasheetPackInfo
    {
        [DataMember]
        public QuotasheetInfo QuotasheetInfo
        {
            get;
            set;
        }

        [DataMember]
        public IEnumerable<TALTARIA.IServices.DTO.QuotasheetDtlInfo> QuotasheetDtlInfos
        {
            get;
            set;
        }

        [DataMember]
        public IEnumerable<NodeInfo> NodeInfos
        {
            get;
            set;
        }

        [DataMember]
        public IEnumerable<TALTARIA.IServices.DTO.QuotaadjustInfo> QuotaadjustInfos
        {
            get;
            set;
        }

        [DataMember]
        public IEnumerable<TALTARIA.IServices.DTO.QuotasheetInfo> QuotasheetInfos
        {
            get;
            set;
        }
    }
}
