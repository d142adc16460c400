/*
 * One office as sent over WCF: its id and name, and the ids and English and Hindi names of its
 * district and tehsil.
 */
using System.Runtime.Serialization;

namespace Common.SmartePDSService
{
    /// <summary>
    /// The contract namespace names the XML namespace in which this type's members are written and
    /// read.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Common.SmartePDSService")]
    public class dbmlOfficeView
    {
        [DataMember]
        public int OfficeId { get; set; }

        [DataMember]
        public string OfficeName { get; set; }

        [DataMember]
        public int DistrictId { get; set; }

        [DataMember]
        public string DistrictEnglish { get; set; }

        [DataMember]
        public string DistrictHindi { get; set; }

        [DataMember]
        public int TehsilId { get; set; }

        [DataMember]
        public string Tehsil { get; set; }

        [DataMember]
        public string TehsilHindi { get; set; }
    }
}
