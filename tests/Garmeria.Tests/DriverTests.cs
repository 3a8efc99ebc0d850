/*
 * xUnit tests run ServerComponent against a DriverHost's Nvr: connecting, choosing which servers
 * connect, shutdown, polling against the keep-alive, preset and record commands, and reacting to
 * servers and cameras created, changed or deleted while it runs. The assembly attribute turns off
 * parallel test runs, because every host uses the same ClientServerConnection.Instance and the
 * tests read static lookups such as CommunicationManager.FindObject,
 * GarmeriaServerObject.FindObject and GarmeriaCameraObject.FindObjectByCameraNoAndServer. Each
 * test gives its objects names with their own prefix. Effects that travel over the Nvr stream are
 * awaited with WaitFor, while some checks made right after a data-service update are asserted
 * without waiting.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Garmeria.Tests
{
    using System;
    using System.Linq;
    using System.Threading;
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
                // Heartbeat is checked right after Connect, before the event stream is known to be
                // open.
                Assert.True(host.Driver.Heartbeat());
                Assert.True(DriverHost.WaitFor(() => host.Nvr.OpenStreams == 1));
                // The camera is registered under its server's ObjectID and its name.
                Assert.NotNull(GarmeriaCameraObject.FindObjectByCameraNoAndServer(server.ObjectID, "Cam1"));
            }
        }

        [Fact]
        public void OnlyEnabledServersThatAreNoTemplatesConnectAndOnlyWithTheirPassword()
        {
            using (DriverHost host = new DriverHost())
            {
                // Of the four servers only "Right" opens a stream; the template is not loaded at
                // all, the disabled one has no communication manager, and the one with the wrong
                // password has a manager that is not Connected.
                GarmeriaServer template = host.AddServer("Template", template: true);
                GarmeriaServer disabled = host.AddServer("Disabled", enabled: false);
                GarmeriaServer wrong = host.AddServer("Wrong", password: "wrong");
                GarmeriaServer right = host.AddServer("Right");
                host.Driver.Connect();
                // Waits for the single stream and for Right's manager together, so the lookups
                // below do not run before the driver has set them up.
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
                host.Start();
                // After Shutdown the heartbeat and the manager registry change at once, while the
                // Nvr's stream count reaching zero has to be awaited.
                host.Driver.Shutdown();
                Assert.False(host.Driver.Heartbeat());
                Assert.Empty(CommunicationManager.FindAllObjects());
                Assert.True(DriverHost.WaitFor(() => host.Nvr.OpenStreams == 0));
            }
        }

        [Fact]
        public void PollFollowsTheKeepAliveAndConnectsOrDisconnectsTheServer()
        {
            // The Nvr gets a 60 s keep-alive, far longer than the 2 s PollPeriod set below, so a
            // poll made 2.5 s after the first one finds the server gone.
            using (DriverHost host = new DriverHost(60))
            {
                GarmeriaServer server = host.AddServer("PlNvr");
                DriverHost.Data.UpdateObject(server.ObjectKey, new[] { "PollPeriod" }, new object[] { 2 });
                host.Start();
                // Right after Start the poll succeeds; after sleeping 2500 ms, which is past the 2
                // s PollPeriod, the next poll fails.
                Assert.True(host.Driver.VideoPorcessor.PollServer(DriverHost.Read(server)));
                Thread.Sleep(2500);
                Assert.False(host.Driver.VideoPorcessor.PollServer(DriverHost.Read(server)));
                // The failed poll leaves Online false, Commloss true and CommRestore false, and
                // the newest journal entry names ServerCommunicationLost.
                Assert.Equal(new object[] { false, true, false }, new object[] { DriverHost.Read(server).Online, DriverHost.Read(server).Commloss, DriverHost.Read(server).CommRestore });
                Assert.Contains("ServerCommunicationLost PlNvr", DriverHost.Journal("PlNvr").Last());
                // Once the manager reports Connected again, the next poll succeeds and the three
                // flags flip to true, false, true, with ServerCommunicationsRestored journaled.
                Assert.True(DriverHost.WaitFor(() => ((HttpClientCommunicationManager)CommunicationManager.FindObject(server.ObjectID)).Connected));
                Assert.True(host.Driver.VideoPorcessor.PollServer(DriverHost.Read(server)));
                Assert.Equal(new object[] { true, false, true }, new object[] { DriverHost.Read(server).Online, DriverHost.Read(server).Commloss, DriverHost.Read(server).CommRestore });
                Assert.Contains("ServerCommunicationsRestored PlNvr", DriverHost.Journal("PlNvr").Last());
            }
        }

        [Fact]
        public void PresetIsCalledOnTheNvrForAnEnabledCameraOnly()
        {
            using (DriverHost host = new DriverHost())
            {
                GarmeriaServer server = host.AddServer("PrNvr");
                GarmeriaCamera camera = host.AddCamera(server, "PrCam");
                GarmeriaCamera disabled = host.AddCamera(server, "PrOff", enabled: false);
                // CurrentPreset 3 appears as Value=3 in the request the Nvr records for PrCam.
                DriverHost.Data.UpdateObject(camera.ObjectKey, new[] { "CurrentPreset" }, new object[] { 3 });
                host.Start();
                host.Driver.VideoPorcessor.CameraPreset(DriverHost.Read(server), DriverHost.Read(camera));
                host.Driver.VideoPorcessor.CameraPreset(DriverHost.Read(server), DriverHost.Read(disabled));
                // A single expected request shows the disabled camera PrOff sent nothing.
                Assert.Equal(new[] { "/Interface/Cameras/PTZ/CallPreset?Camera=PrCam&Value=3&Speed=90&ResponseFormat=Text" }, host.Nvr.Requests.Where(r => r.Contains("CallPreset")));
            }
        }

        [Fact]
        public void RecordStartsOnlyPastTheLastRecordingAndEndRecordStopsIt()
        {
            using (DriverHost host = new DriverHost())
            {
                GarmeriaServer server = host.AddServer("RcNvr");
                GarmeriaCamera past = host.AddCamera(server, "RcPast");
                GarmeriaCamera recent = host.AddCamera(server, "RcRecent");
                // Both cameras get the same CameraRecord arguments 0 and 10; only RcPast, whose
                // last recording ended 30 s ago, starts, and RcRecent, which ended 5 s ago, does
                // not.
                DriverHost.Data.UpdateObject(past.ObjectKey, new[] { "RecordEndTime" }, new object[] { DateTime.Now.AddSeconds(-30) });
                DriverHost.Data.UpdateObject(recent.ObjectKey, new[] { "RecordEndTime" }, new object[] { DateTime.Now.AddSeconds(-5) });
                host.Start();
                host.Driver.VideoPorcessor.CameraRecord(DriverHost.Read(past), DriverHost.Read(server), 0, 10);
                host.Driver.VideoPorcessor.CameraRecord(DriverHost.Read(recent), DriverHost.Read(server), 0, 10);
                Assert.True(DriverHost.Read(past).Recording);
                Assert.False(DriverHost.Read(recent).Recording);
                // EndCameraRecord clears Recording on the stored camera.
                host.Driver.VideoPorcessor.EndCameraRecord(DriverHost.Read(past));
                Assert.False(DriverHost.Read(past).Recording);
            }
        }

        [Fact]
        public void CreatedServerConnectsAndDeletedServerIsDisconnectedAndForgotten()
        {
            using (DriverHost host = new DriverHost())
            {
                // The disabled server only shows when the driver has finished loading; it opens no
                // stream, so the single stream below belongs to the server created afterwards.
                GarmeriaServer loaded = host.AddServer("LvLoaded", enabled: false);
                host.Driver.Connect();
                Assert.True(DriverHost.WaitFor(() => GarmeriaServerObject.FindObject(loaded.ObjectID) != null));
                GarmeriaServer created = host.AddServer("LvCreated");
                Assert.True(DriverHost.WaitFor(() => host.Nvr.OpenStreams == 1));
                // Deleting removes the server from both lookups before the next line, while the
                // Nvr's stream closes asynchronously.
                DriverHost.Data.DeleteObject(created.ObjectKey);
                Assert.Null(GarmeriaServerObject.FindObject(created.ObjectID));
                Assert.Null(CommunicationManager.FindObject(created.ObjectID));
                Assert.True(DriverHost.WaitFor(() => host.Nvr.OpenStreams == 0));
            }
        }

        [Fact]
        public void ChangedAddressReconnectsAndDisablingDisconnects()
        {
            using (DriverHost host = new DriverHost())
            {
                GarmeriaServer server = host.AddServer("ChNvr");
                // The address is changed before Connect; the driver still makes a manager for the
                // server, and the stream only opens once the address is set back to 127.0.0.1.
                DriverHost.Data.UpdateObject(server.ObjectKey, new[] { "IPAddress" }, new object[] { "127.0.0.2" });
                host.Driver.Connect();
                Assert.True(DriverHost.WaitFor(() => CommunicationManager.FindObject(server.ObjectID) != null));
                DriverHost.Data.UpdateObject(server.ObjectKey, new[] { "IPAddress" }, new object[] { "127.0.0.1" });
                Assert.True(DriverHost.WaitFor(() => host.Nvr.OpenStreams == 1));
                // Port + 1 moves the server off the Nvr's port and the stream closes; restoring
                // Port reopens it.
                DriverHost.Data.UpdateObject(server.ObjectKey, new[] { "RemotePort" }, new object[] { host.Port + 1 });
                Assert.True(DriverHost.WaitFor(() => host.Nvr.OpenStreams == 0));
                DriverHost.Data.UpdateObject(server.ObjectKey, new[] { "RemotePort" }, new object[] { host.Port });
                Assert.True(DriverHost.WaitFor(() => host.Nvr.OpenStreams == 1));
                // Disabling removes the manager at once, and the stream closes afterwards.
                DriverHost.Data.UpdateObject(server.ObjectKey, new[] { "Enabled" }, new object[] { false });
                Assert.Null(CommunicationManager.FindObject(server.ObjectID));
                Assert.True(DriverHost.WaitFor(() => host.Nvr.OpenStreams == 0));
            }
        }

        [Fact]
        public void ServerBackOnlineClearsItsCamerasFlags()
        {
            using (DriverHost host = new DriverHost())
            {
                GarmeriaServer server = host.AddServer("OnNvr");
                GarmeriaCamera camera = host.AddCamera(server, "OnCam");
                host.Start();
                // Motion is raised through the stream first; Online going false then true clears
                // the camera's flag, asserted without waiting.
                host.Nvr.Send("MOTION", "OnCam", "CAMERA");
                Assert.True(DriverHost.WaitFor(() => DriverHost.Read(camera).Motion));
                DriverHost.Data.UpdateObject(server.ObjectKey, new[] { "Online" }, new object[] { false });
                DriverHost.Data.UpdateObject(server.ObjectKey, new[] { "Online" }, new object[] { true });
                Assert.False(DriverHost.Read(camera).Motion);
            }
        }

        [Fact]
        public void CamerasAreAddedToAndRemovedFromTheRegistry()
        {
            using (DriverHost host = new DriverHost())
            {
                GarmeriaServer server = host.AddServer("CmNvr");
                host.Start();
                // A camera added after Start is registered by name straight away, and deleting it
                // removes both its ID and name lookups.
                GarmeriaCamera camera = host.AddCamera(server, "CmCam");
                Assert.NotNull(GarmeriaCameraObject.FindObjectByCameraNoAndServer(server.ObjectID, "CmCam"));
                DriverHost.Data.DeleteObject(camera.ObjectKey);
                Assert.Null(GarmeriaCameraObject.FindObject(camera.ObjectID));
                Assert.Null(GarmeriaCameraObject.FindObjectByCameraNoAndServer(server.ObjectID, "CmCam"));
            }
        }
    }
}
