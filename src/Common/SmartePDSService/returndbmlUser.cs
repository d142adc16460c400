/*
 * A service reply pairing the matching user rows with a dbmlStatus; the test expects no rows after
 * a wrong password.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Common.SmartePDSService
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Common.SmartePDSService")]
    public class returndbmlUser
    {
        [DataMember]
        public ObservableCollection<dbmlUser> objdbmlUser { get; set; }

        [DataMember]
        public dbmlStatus objdbmlStatus { get; set; }
    }
}
