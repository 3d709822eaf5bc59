/*
 * Search criteria for material-lack lookups: the inherited FindRequest members plus a link serial
 * number filter and a flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
     [Serializable]
    [DataContract]
    public  class MaterialLackFindRequest : FindRequest
     {
 
          [DataMember]
          public string LinkSerialNo
          {
              get;
              set;
          }        
 
          /// <summary>
          /// An unset IsClose arrives as false, so a caller cannot tell "not given" from false.
          /// </summary>
          [DataMember]
          public bool IsClose
          {
              get;
              set;
          }        

     }
}
