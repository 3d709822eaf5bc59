/*
 * Search criteria for retail records. It adds text filters for serial number, filler, product,
 * customer and mobile number, three flags, a progress list, the login node name and a limit flag
 * to the inherited FindRequest members. Strings left unset travel as null and bools as false. With
 * no Order given, DataContractSerializer writes these members alphabetically after the base
 * members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.Generic;
namespace TALTARIA.IServices.DTO
{
     [Serializable]
    [DataContract]
    public  class RetailFindRequest : FindRequest
     {
 
          [DataMember]
          public string SerialNo
          {
              get;
              set;
          }        
 
          [DataMember]
          public string Filler
          {
              get;
              set;
          }        
 
          [DataMember]
          public string ProductNames
          {
              get;
              set;
          }        
 
          [DataMember]
          public string ProductCode
          {
              get;
              set;
          }        
 
          [DataMember]
          public string Customer
          {
              get;
              set;
          }        
 
          [DataMember]
          public string CustomerMobile
          {
              get;
              set;
          }        
 
          /// <summary>
          /// IsTodayFill and IsTodayApprove are separate flags that can both be true at once;
          /// nothing here makes them exclusive.
          /// </summary>
          [DataMember]
          public bool IsTodayFill
          {
              get;
              set;
          }        
 
          [DataMember]
          public bool IsTodayApprove
          {
              get;
              set;
          }        
 
          /// <summary>
          /// Defaults to false when it is not set.
          /// </summary>
          [DataMember]
          public bool IsNegative
          {
              get;
              set;
          }        
 
          /// <summary>
          /// Progresses is null unless assigned; a null list and an empty list are serialized
          /// differently.
          /// </summary>
          [DataMember]
          public IList<string> Progresses
          {
              get;
              set;
          }        
 
          /// <summary>
          /// Plain text with no check applied in this class.
          /// </summary>
          [DataMember]
          public string LoginNodeNames
          {
              get;
              set;
          }        
 
          /// <summary>
          /// Defaults to false when the caller does not set it.
          /// </summary>
          [DataMember]
          public bool IsLimit60
          {
              get;
              set;
          }        

     }
}
