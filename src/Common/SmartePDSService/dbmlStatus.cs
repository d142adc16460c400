using System.Runtime.Serialization;

namespace Common.SmartePDSService
{
    /// <summary>
    /// A call's outcome: StatusId 1 is success, anything else a failure told by Status.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Common.SmartePDSService")]
    public class dbmlStatus
    {
        [DataMember]
        public int StatusId { get; set; }

        [DataMember]
        public string Status { get; set; }
    }
}
