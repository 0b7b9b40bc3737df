/*
 * Checks the agent path: a client organisation is added, an agent relationship is requested
 * through HMRCAPI, and the result is read back from CurrentOrganisation and LocalData. Each test
 * starts from the constructor's fresh AGENT store. That store has an agent services account number
 * set and is already authorised before the test adds its client.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VATBridge123.Tests
{
    public class AgentTests
    {
        public AgentTests()
        {
            // A null VRN leaves the store with no organisation, so each test adds its own client
            // with the registration date it needs.
            Stand.NewStore(null, "AGENT");
            LocalData.Store.Agent.AgentServicesAccountNumber = "KARN1234567";
            Stand.Authorise();
        }

        [Fact]
        public void AClientWithAMatchingRegistrationDateGetsARelationshipAndItsObligations()
        {
            LocalData.AddOrganisation("Client Ltd", "BUSINESS", "987654321", new DateTime(2020, 10, 1), "", "", "", "", "");
            Assert.True(LocalData.IsAuthorised);
            Assert.False(LocalData.IsAgentRelationship);

            // An empty string from RequestAgentRelationship means success, and only then is a
            // relationship ID expected on the current organisation.
            Assert.Equal("", HMRCAPI.RequestAgentRelationship());
            Assert.NotEqual("", CurrentOrganisation.AgentRelationshipID);
            Assert.True(LocalData.IsAgentRelationship);

            // With the relationship in place, the agent is expected to see the client's four
            // obligations for 2026.
            var screen = Stand.Open("OBLIGATIONS").Screen<UCMAIN_Obligations>();
            screen.Find<DateTimePicker>("fromDate").Value = new DateTime(2026, 1, 1);
            screen.Find<DateTimePicker>("toDate").Value = new DateTime(2026, 12, 31);
            screen.ShowObligations();
            Assert.Equal(4, screen.Find<FlowLayoutPanel>("obligationsPanel").Controls.Count);
        }

        [Fact]
        public void ARegistrationDateThatDoesNotMatchGivesHMRCsMessage()
        {
            LocalData.AddOrganisation("Client Ltd", "BUSINESS", "987654321", new DateTime(2021, 10, 1), "", "", "", "", "");
            // A registration date that does not match is passed back as HMRC's message, and no
            // relationship ID is stored.
            Assert.Equal("The VAT registration date provided does not match HMRC's records.", HMRCAPI.RequestAgentRelationship());
            Assert.Equal("", CurrentOrganisation.AgentRelationshipID);
        }
    }
}
