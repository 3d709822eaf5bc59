/*
 * Wraps a single SettlementAccountInfo, which stays null until it is assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract] 
    public  class SettlementAccountPackInfo
    {          
        [DataMember]
        public SettlementAccountInfo SettlementAccountInfo
        {
            get;
            set;
        }                

        
       
    }
}
