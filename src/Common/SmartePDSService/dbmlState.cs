/*
 * One state as sent over WCF: its id and its English and Hindi names.
 */
using System.Runtime.Serialization;

namespace Common.SmartePDSService
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Common.SmartePDSService")]
    public class dbmlState
    {
        [DataMember]
        public int StateId { get; set; }

        [DataMember]
        public string StateEnglish { get; set; }

        [DataMember]
        public string StateHindi { get; set; }
    }
}
