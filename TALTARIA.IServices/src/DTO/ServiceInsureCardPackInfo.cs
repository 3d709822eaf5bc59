/*
 * Pairs one service warranty card with its detail rows so they transfer together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class ServiceInsureCardPackInfo
    {
        [DataMember]
        public ServiceInsureCardInfo ServiceInsureCardInfo { get; set; }

        /// <summary>
        /// An IList, so callers can add rows; if unset it is null.
        /// </summary>
        [DataMember]
        public IList<ServiceInsureCardDetailInfo> ServiceInsureCardDetailInfos { get; set; }
    }
}
