/*
 * Carries one area master-data row across the service boundary. The trailing comments note each
 * member's column type.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// MasterData:Area dto For Service
    /// [20121225]
    /// </summary>
    [DataContract]
    [Serializable]
    public class AreaInfo
    {
        [DataMember]
        public Int32 ID { get; set; }   //*	int	
        [DataMember]
        public String Names { get; set; }   //*	nvarchar(50)	
        [DataMember]
        public String UpdateUser { get; set; }   //-	nvarchar(50)	
        /// <summary>
        /// Not nullable, so an unset time arrives as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }   //*	datetime	
        [DataMember]
        public String Note { get; set; }//-	nvarchar(200)	
    }
}
