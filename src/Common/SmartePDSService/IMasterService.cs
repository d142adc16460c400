using System.ServiceModel;

namespace Common.SmartePDSService
{
    /// <summary>
    /// The remote service's operations that the login uses.
    /// </summary>
    [ServiceContract]
    public interface IMasterService
    {
        [OperationContract]
        returndbmlUser UserGetByLoginId(string databaseIdWithMac, string password, string loginId);

        [OperationContract]
        returndbmlState StateGetByStateId(int stateId);

        [OperationContract]
        returndbmlOffice OfficeGetByUserId(int userId);
    }
}
