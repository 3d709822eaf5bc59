/*
 * Models a three-level lookup reply. The response lists components, each
 * GSXRestAPI_ComponentIssuesInfo has a code, a description and its own list of GSXRestAPI_Issues,
 * and each issue is a code and description pair. Reading every issue code means walking
 * componentIssues and then each entry's issues list, checking for null at both levels because
 * nothing here initializes either list.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using System;


namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable()]
    [DataContract]
    public class GSXRestAPI_ComponentIssueLookupResponseInfo
    {
        [DataMember]
        public IList<GSXRestAPI_ComponentIssuesInfo> componentIssues
        {
            get;
            set;
        }
    }

    [Serializable()]
    [DataContract]
    public class GSXRestAPI_ComponentIssuesInfo
    {
        [DataMember]
        public string componentCode
        {
            get;
            set;
        }

        [DataMember]
        public string componentDescription
        {
            get;
            set;
        }

        [DataMember]
        public IList<GSXRestAPI_Issues> issues
        {
            get;
            set;
        }
    }

    [Serializable()]
    [DataContract]
    public class GSXRestAPI_Issues
    {
        [DataMember]
        public string code
        {
            get;
            set;
        }

        [DataMember]
        public string description
        {
            get;
            set;
        }
    }
}
