/*
 * Search criteria for stock check detail lines: a StockCheckID and the IsChaYi flag on top of the
 * inherited FindRequest members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
     [Serializable]
    [DataContract]
    public  class StockCheckDetailFindRequest : FindRequest
     {
 
          /// <summary>
          /// StockCheckID defaults to 0 when unset, and IsChaYi defaults to false.
          /// </summary>
          [DataMember]
          public int StockCheckID
          {
              get;
              set;
          }        
 
          [DataMember]
          public bool IsChaYi
          {
              get;
              set;
          }        

     }
}
