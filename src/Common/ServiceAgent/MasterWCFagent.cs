/*
 * Forwards each of the three IMasterService calls unchanged to a WCF channel over basic HTTP.
 */
using System.ServiceModel;
using Common.SmartePDSService;

namespace Common.ServiceAgent.MasterWCFAgent
{
    /// <summary>
    /// Calls the remote service over WCF at http://{SecurityInfoClient.Webserver}/MasterService.
    /// </summary>
    public class MasterWCFagent : ClientBase<IMasterService>, IMasterService
    {
        /// <summary>
        /// The address is fixed when the agent is made, so a later change to Webserver reaches only
        /// agents made after it.
        /// </summary>
        public MasterWCFagent()
            : base(new BasicHttpBinding(), new EndpointAddress("http://" + SecurityInfoClient.Webserver + "/MasterService"))
        {
        }

        public returndbmlUser UserGetByLoginId(string databaseIdWithMac, string password, string loginId)
        {
            return this.Channel.UserGetByLoginId(databaseIdWithMac, password, loginId);
        }

        public returndbmlState StateGetByStateId(int stateId)
        {
            return this.Channel.StateGetByStateId(stateId);
        }

        public returndbmlOffice OfficeGetByUserId(int userId)
        {
            return this.Channel.OfficeGetByUserId(userId);
        }
    }
}
