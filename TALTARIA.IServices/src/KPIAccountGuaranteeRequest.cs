/*
 * Extends FindRequest with two comma-separated strings, NodeNames and YearsAndMonths, as filters;
 * nothing in this type splits or validates them.
 */
using Infrastructure;
using TALTARIA.IServices;
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices {
    [Serializable, DataContract]
    public class KPIAccountGuaranteeRequest : FindRequest {

        /// <summary>
        /// 节点集合字符串,,分割
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }
        ///<summary>
        ///年月,逗号分割
        ///</summary>  
        [DataMember]
        public string YearsAndMonths { get; set; }
    }
}
