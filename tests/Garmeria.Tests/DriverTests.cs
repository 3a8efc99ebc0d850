[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Garmeria.Tests
{
    using System.Linq;
    using CalmeLio.HardwareInterface.Garmeria.HardwareInterface;
    using CalmeLio.HardwareInterface.Garmeria.HardwareInterface.Communication;
    using CalmeLio.Object.Garmeria.Objects;
    using Xunit;

    public class DriverTests
    {
        [Fact]
        public void ConnectLoadsTheObjectsAndOpensTheEventStream()
        {
            using (DriverHost host = new DriverHost())
            {
                GarmeriaServer server = host.AddServer("Nvr");
                host.AddCamera(server, "Cam1");
                host.Driver.Connect();
                Assert.True(host.Driver.Heartbeat());
                Assert.True(DriverHost.WaitFor(() => host.Nvr.OpenStreams == 1));
                Assert.NotNull(GarmeriaCameraObject.FindObjectByCameraNoAndServer(server.ObjectID, "Cam1"));
            }
        }

        [Fact]
        public void OnlyEnabledServersThatAreNoTemplatesConnectAndOnlyWithTheirPassword()
        {
            using (DriverHost host = new DriverHost())
            {
                GarmeriaServer template = host.AddServer("Template", template: true);
                GarmeriaServer disabled = host.AddServer("Disabled", enabled: false);
                GarmeriaServer wrong = host.AddServer("Wrong", password: "wrong");
                GarmeriaServer right = host.AddServer("Right");
                host.Driver.Connect();
                Assert.True(DriverHost.WaitFor(() => host.Nvr.OpenStreams == 1 && CommunicationManager.FindObject(right.ObjectID) != null));
                Assert.Null(GarmeriaServerObject.FindObject(template.ObjectID));
                Assert.Null(CommunicationManager.FindObject(disabled.ObjectID));
                Assert.False(((HttpClientCommunicationManager)CommunicationManager.FindObject(wrong.ObjectID)).Connected);
                Assert.True(((HttpClientCommunicationManager)CommunicationManager.FindObject(right.ObjectID)).Connected);
            }
        }

        [Fact]
        public void ShutdownClosesEveryStream()
        {
            using (DriverHost host = new DriverHost())
            {
                host.AddServer("Nvr");
                host.Driver.Connect();
                Assert.True(DriverHost.WaitFor(() => host.Nvr.OpenStreams == 1));
                host.Driver.Shutdown();
                Assert.False(host.Driver.Heartbeat());
                Assert.Empty(CommunicationManager.FindAllObjects());
                Assert.True(DriverHost.WaitFor(() => host.Nvr.OpenStreams == 0));
            }
        }
    }
}
