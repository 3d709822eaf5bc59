/*
 * Search criteria for reports, adding a report ID and type, an employee ID, a grouping flag, a
 * list of column IDs and a limit flag to the inherited FindRequest members. DataContractSerializer
 * writes FindRequest's members first and then these.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.Generic;
namespace TALTARIA.IServices.DTO
{
     [Serializable]
    [DataContract]
    public  class ReportFindRequest : FindRequest
     {
 
          [DataMember]
          public int ReportID
          {
              get;
              set;
          }        
 
          [DataMember]
          public string ReportType
          {
              get;
              set;
          }        
 
          [DataMember]
          public int EmployeeID
          {
              get;
              set;
          }        
 
          [DataMember]
          public bool ByGourp
          {
              get;
              set;
          }        
 
          /// <summary>
          /// ReportColumns is null unless set, and a null list and an empty list are written
          /// differently on the wire.
          /// </summary>
          [DataMember]
          public IList<int> ReportColumns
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
