/*
 * A service reply pairing a collection of office rows with a dbmlStatus, so callers check
 * objdbmlStatus before reading the rows.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Common.SmartePDSService
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Common.SmartePDSService")]
    public class returndbmlOffice
    {
        [DataMember]
        public ObservableCollection<dbmlOfficeView> objdbmlOfficeView { get; set; }

        [DataMember]
        public dbmlStatus objdbmlStatus { get; set; }
    }
}
