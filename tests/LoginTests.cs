/*
 * Hosts MasterService on localhost:8734, points the session at it, and drives MasterWCFagent
 * through a good login, the user's offices, the program's state and a wrong password.
 */
extern alias ServiceStandIn;

using System.Linq;
using System.ServiceModel;
using Common;
using Common.ServiceAgent.MasterWCFAgent;
using Xunit;

namespace Shell.Tests
{
    public class LoginTests
    {
        [Fact]
        public void AgentLogsInAndReadsTheUsersOfficesAndState()
        {
            using (ServiceHost host = ServiceStandIn::Service.MasterService.Start("localhost:8734"))
            {
                // This has to be set before each agent is made, because the agent's constructor
                // reads it, and it has to match the port the host listens on.
                SecurityInfoClient.Webserver = "localhost:8734";

                var login = new MasterWCFagent().UserGetByLoginId("", "officer123", "officer");
                Assert.Equal(1, login.objdbmlStatus.StatusId);
                Assert.Equal("Area Officer", login.objdbmlUser.Single().UserName);

                // Takes the user id from the login reply, so this step depends on the login
                // succeeding.
                var offices = new MasterWCFagent().OfficeGetByUserId(login.objdbmlUser[0].UserId);
                Assert.Equal(new[] { 10, 20 }, offices.objdbmlOfficeView.Select(o => o.OfficeId));

                var state = new MasterWCFagent().StateGetByStateId(CommonHardCodeFunctions.GetStateId());
                Assert.Equal(1, state.objdbmlStatus.StatusId);
                Assert.Equal(CommonHardCodeFunctions.GetStateId(), state.objdbmlState.Single().StateId);

                // A wrong password must give a status other than 1 and an empty user list, not an
                // exception.
                var wrong = new MasterWCFagent().UserGetByLoginId("", "wrong", "officer");
                Assert.NotEqual(1, wrong.objdbmlStatus.StatusId);
                Assert.Empty(wrong.objdbmlUser);
            }
        }
    }
}
