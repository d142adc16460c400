/*
 * One user account as sent over WCF, with its id, name, password, portal login id and login type.
 */
using System.Runtime.Serialization;

namespace Common.SmartePDSService
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Common.SmartePDSService")]
    public class dbmlUser
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string PortalLoginId { get; set; }

        [DataMember]
        public int PortalLoginTypePropId { get; set; }
    }
}
