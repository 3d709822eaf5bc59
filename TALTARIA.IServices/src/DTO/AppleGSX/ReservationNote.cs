/*
 * A single note on a reservation: its text, when it was created, and the agent.
 */
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.AppleGSX
{
    [DataContract]
    [Serializable]
    public class ReservationNote
    {
        [DataMember()]
        public System.String text
        { get; set; }

        /// <summary>
        /// Kept as text, unlike the DateTime fields in AppleReservationSlotInfo.
        /// </summary>
        [DataMember()]
        public System.String createdDate
        { get; set; }

        [DataMember()]
        public System.String agent
        { get; set; }
    }
}
