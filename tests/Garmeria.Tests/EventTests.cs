/*
 * Tests how the driver turns events the Nvr sends on its stream into camera flags and journal
 * entries, mostly waiting with WaitFor because events arrive asynchronously. Flags compares all
 * three stored flags with one expected value, and Codes pulls the event code out of each journal
 * entry that names a camera. From these tests, COMMUNICATION_FAILURE sets Videoloss, MOTION sets
 * Motion and RECORDING_FAILURE sets Alarmin. Each test uses its own name prefix because the
 * journal and the data connection are shared.
 */
namespace Garmeria.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using CalmeLio.HardwareInterface.Garmeria.HardwareInterface;
    using CalmeLio.Object.Garmeria.Objects;
    using Xunit;

    public class EventTests
    {
        /// <summary>
        /// True only when Videoloss, Motion and Alarmin all equal raised, so a mix of set and
        /// cleared flags fails both Flags(camera, true) and Flags(camera, false).
        /// </summary>
        private static bool Flags(GarmeriaCamera camera, bool raised)
        {
            GarmeriaCamera stored = DriverHost.Read(camera);
            return stored.Videoloss == raised && stored.Motion == raised && stored.Alarmin == raised;
        }

        private static string[] Codes(string name)
        {
            // The code is taken to be the second space-separated word of an entry; sorting makes
            // the comparison independent of the order in which entries were written.
            return DriverHost.Journal(name).Select(e => e.Split(' ')[1]).OrderBy(c => c).ToArray();
        }

        [Fact]
        public void EachEventRaisesItsFlagAndTheFlagClearsAfterTheWait()
        {
            using (DriverHost host = new DriverHost())
            {
                GarmeriaCamera camera = host.AddCamera(host.AddServer("EvNvr"), "EvCam");
                host.Start();
                host.Nvr.Send("COMMUNICATION_FAILURE", "EvCam", "CAMERA");
                host.Nvr.Send("MOTION", "EvCam", "CAMERA");
                host.Nvr.Send("RECORDING_FAILURE", "EvCam", "CAMERA");
                Assert.True(DriverHost.WaitFor(() => Flags(camera, true)));
                // No clearing event is sent, so the flags must drop back on their own within
                // WaitFor's ten seconds.
                Assert.True(DriverHost.WaitFor(() => Flags(camera, false)));
            }
        }

        [Fact]
        public void EveryEventOfABurstRaisesItsFlag()
        {
            using (DriverHost host = new DriverHost())
            {
                GarmeriaServer server = host.AddServer("BuNvr");
                // Twelve cameras, BuCam0 to BuCam11, all on one server and all sent MOTION back to
                // back.
                GarmeriaCamera[] cameras = Enumerable.Range(0, 12).Select(index => host.AddCamera(server, "BuCam" + index)).ToArray();
                host.Start();
                foreach (GarmeriaCamera camera in cameras)
                {
                    host.Nvr.Send("MOTION", camera.Name, "CAMERA");
                }
                // The set grows across checks, because a camera's Motion may clear before the last
                // one is raised; a camera counts once it has been seen raised.
                HashSet<int> raised = new HashSet<int>();
                Assert.True(DriverHost.WaitFor(() =>
                {
                    raised.UnionWith(cameras.Where(camera => DriverHost.Read(camera).Motion).Select(camera => camera.ObjectID));
                    return raised.Count == cameras.Length;
                }));
            }
        }

        [Fact]
        public void EventsForUnknownOrDisabledCamerasChangeNothing()
        {
            using (DriverHost host = new DriverHost())
            {
                GarmeriaServer server = host.AddServer("UnNvr");
                GarmeriaCamera disabled = host.AddCamera(server, "UnOff", enabled: false);
                GarmeriaCamera enabled = host.AddCamera(server, "UnOn");
                host.Start();
                // "Nobody" matches no camera and UnOff is disabled; UnOn is sent last, and the
                // disabled camera is only checked after UnOn's flag is seen.
                host.Nvr.Send("MOTION", "Nobody", "CAMERA");
                host.Nvr.Send("MOTION", "UnOff", "CAMERA");
                host.Nvr.Send("MOTION", "UnOn", "CAMERA");
                Assert.True(DriverHost.WaitFor(() => DriverHost.Read(enabled).Motion));
                Assert.False(DriverHost.Read(disabled).Motion);
            }
        }

        [Fact]
        public void VideolossIsJournaledAndMotionAndInputOnlyWithAnActiveAlarmItem()
        {
            using (DriverHost host = new DriverHost())
            {
                GarmeriaServer server = host.AddServer("JrNvr");
                GarmeriaCamera active = host.AddCamera(server, "JrActive");
                GarmeriaCamera inactive = host.AddCamera(server, "JrInactive");
                // JrActive gets items "2" and "4" on active schedules, JrInactive the same values
                // on inactive schedules.
                host.AddAlarmItem(active, "2", true);
                host.AddAlarmItem(active, "4", true);
                host.AddAlarmItem(inactive, "2", false);
                host.AddAlarmItem(inactive, "4", false);
                // Sets the static private field _journalLog of GarmeriaJournalLog to null through
                // reflection before the driver starts.
                typeof(ServerComponent).Assembly.GetType("CalmeLio.HardwareInterface.Garmeria.HardwareInterface.GarmeriaJournalLog").GetField("_journalLog", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
                host.Start();
                foreach (string name in new[] { "JrActive", "JrInactive" })
                {
                    host.Nvr.Send("MOTION", name, "CAMERA");
                    host.Nvr.Send("RECORDING_FAILURE", name, "CAMERA");
                }
                // JrInactive also gets COMMUNICATION_FAILURE, and only that event reaches its
                // journal.
                host.Nvr.Send("COMMUNICATION_FAILURE", "JrInactive", "CAMERA");
                // Four entries for JrActive are a start and an end for both motion and input; two
                // for JrInactive are video loss and its clearing, so the wait also covers the
                // flags dropping.
                Assert.True(DriverHost.WaitFor(() => DriverHost.Journal("JrActive").Length == 4 && DriverHost.Journal("JrInactive").Length == 2));
                Assert.Equal(new[] { "NetVideoCameraInputAlarm", "NetVideoCameraInputAlarmCleared", "NetVideoCameraMotionEnd", "NetVideoCameraMotionStart" }, Codes("JrActive"));
                Assert.Equal(new[] { "NetVideoCameraVideoLoss", "NetVideoCameraVideoLossCleared" }, Codes("JrInactive"));
            }
        }

        [Fact]
        public void RenamedCameraIsFoundUnderItsNewName()
        {
            using (DriverHost host = new DriverHost())
            {
                GarmeriaServer server = host.AddServer("RnNvr");
                GarmeriaCamera camera = host.AddCamera(server, "RnOld");
                host.Start();
                // The rename happens after Start, and an event sent under the new name still finds
                // the camera.
                DriverHost.Data.UpdateObject(camera.ObjectKey, new[] { "Name" }, new object[] { "RnNew" });
                host.Nvr.Send("MOTION", "RnNew", "CAMERA");
                Assert.True(DriverHost.WaitFor(() => DriverHost.Read(camera).Motion));
                Assert.Null(GarmeriaCameraObject.FindObjectByCameraNoAndServer(server.ObjectID, "RnOld"));
            }
        }

        [Fact]
        public void DisablingACameraClearsItsFlags()
        {
            using (DriverHost host = new DriverHost())
            {
                GarmeriaCamera camera = host.AddCamera(host.AddServer("DsNvr"), "DsCam");
                host.Start();
                host.Nvr.Send("COMMUNICATION_FAILURE", "DsCam", "CAMERA");
                host.Nvr.Send("MOTION", "DsCam", "CAMERA");
                host.Nvr.Send("RECORDING_FAILURE", "DsCam", "CAMERA");
                Assert.True(DriverHost.WaitFor(() => Flags(camera, true)));
                // Disabling clears all three flags at once; Flags is asserted without waiting.
                DriverHost.Data.UpdateObject(camera.ObjectKey, new[] { "Enabled" }, new object[] { false });
                Assert.True(Flags(camera, false));
            }
        }
    }
}
