/*
 * Checks the add-in's protobuf contract. Sample messages of each service must survive a
 * serialise-and-parse round trip, and the generated service descriptors must keep their full
 * names, method counts and one method's streaming shape. RoundTrip writes a message to bytes and
 * parses it back with the given parser, so each assertion compares what went out with what came
 * back.
 */
using Bentley.iTwinServicesAddIn.ConnectClientCommunication.Protobuf;
using Bentley.iTwinServicesAddIn.Protobuf;
using Google.Protobuf;
using Xunit;

namespace Services.Tests.AddInContract
{
    public class ContractTests
    {
        /// <summary>
        /// Serialises to a byte array and parses with the type's parser, as a receiver would.
        /// </summary>
        private static T RoundTrip<T>(T message, MessageParser<T> parser) where T : IMessage<T>
        {
            return parser.ParseFrom(message.ToByteArray());
        }

        [Fact]
        public void AMessageOfEachServiceSurvivesTheWire()
        {
            var newModel = new NewModelClientSide { Success = true, Model = new ModelInfo { IModelId = "im-1", ProjectName = "Bridge" } };
            // Generated protobuf messages compare by field values, so the whole message can be
            // checked in one assertion.
            Assert.Equal(newModel, RoundTrip(newModel, NewModelClientSide.Parser));

            var units = new UserUnitsMessage { Value = UserUnit.Imperial };
            Assert.Equal(UserUnit.Imperial, RoundTrip(units, UserUnitsMessage.Parser).Value);

            var token = new AccessTokenRequest { AccessToken = "token", Error = "" };
            Assert.Equal("token", RoundTrip(token, AccessTokenRequest.Parser).AccessToken);

            var url = new StringMessage { Value = "http://127.0.0.1:5000/" };
            Assert.Equal(url.Value, RoundTrip(url, StringMessage.Parser).Value);

            // The add-in enables IModelHub; the status service and the web page know it as
            // FederatedIModel and Submittal.
            var status = RoundTrip(new StatusClientSide { Workflow = Workflow.IModelHub }, StatusClientSide.Parser);
            // These values compare equal, so they are aliases of the same enum number and all
            // survive the round trip.
            Assert.Equal(Workflow.FederatedIModel, status.Workflow);
            Assert.Equal(Workflow.Submittal, status.Workflow);
            // Analytical is a different number from the IModelHub alias.
            Assert.NotEqual(Workflow.Analytical, status.Workflow);

            var resolved = new ResolveBuddiUrlServerSide { Url = "http://127.0.0.1/ims" };
            Assert.Equal(resolved, RoundTrip(resolved, ResolveBuddiUrlServerSide.Parser));
        }

        [Fact]
        public void ShippedServicesMatchTheirRebuiltDescriptors()
        {
            var session = SessionConfigurationMethods.Descriptor;
            Assert.Equal("localServer.SessionConfigurationMethods", session.FullName);
            // The method counts pin the services' shape, so adding or removing an rpc fails here.
            Assert.Equal(15, session.Methods.Count);

            var workflow = AnalyticalServicesWorkflowMethods.Descriptor;
            Assert.Equal("localServer.AnalyticalServicesWorkflowMethods", workflow.FullName);
            Assert.Equal(21, workflow.Methods.Count);
            var setModel = workflow.FindMethodByName("OnSetModelConfig");
            // OnSetModelConfig streams in both directions and returns ModelInfo messages.
            Assert.True(setModel.IsClientStreaming && setModel.IsServerStreaming);
            Assert.Equal(ModelInfo.Descriptor, setModel.OutputType);
        }
    }
}
