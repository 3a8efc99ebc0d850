/*
 * Builds everything one test needs: an Nvr listening on a loopback port chosen by the operating
 * system, Garmeria server, camera, schedule and action-item objects stored through the shared
 * ClientServerConnection, and a ServerComponent driver. Each add method persists its object and
 * records the key, so Dispose can delete what the test created. Tests usually add objects, call
 * Start or Driver.Connect, then drive the Nvr and check results with WaitFor and Read. Dispose
 * shuts the driver down first, then deletes the objects newest first, and stops the Nvr last.
 */
namespace Garmeria.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;
    using CalmeLio.HardwareInterface.Garmeria.HardwareInterface;
    using CalmeLio.Object.Garmeria.Objects;
    using GarmeriaNvr;
    using SoftwareHouse.CrossFire.Common.ClientInterfaceLayer;
    using SoftwareHouse.CrossFire.Common.Core;
    using SoftwareHouse.CrossFire.Common.Objects;

    /// <summary>
    /// The host's part for one test: a Garmeria NVR stand-in on a free loopback port, the objects
    /// the test stores, and the driver service; disposing shuts the driver down and removes them.
    /// </summary>
    internal sealed class DriverHost : IDisposable
    {
        /// <summary>
        /// The Nvr is built with these credentials and AddServer puts them on every server, so a
        /// server connects unless a test passes another password.
        /// </summary>
        public const string User = "admin";

        public const string Password = "secret";

        /// <summary>
        /// Keys of every object the add methods persisted, in creation order; Dispose walks the
        /// list backwards.
        /// </summary>
        private readonly List<ObjectKey> _created = new List<ObjectKey>();

        /// <summary>
        /// keepAliveSeconds goes straight to the Nvr; the default is 1 and the poll test passes 60.
        /// </summary>
        public DriverHost(int keepAliveSeconds = 1)
        {
            // Binding port 0 lets the operating system pick a free port; the listener is stopped
            // at once so the Nvr can bind that number.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Nvr = new Nvr(Port, User, Password, keepAliveSeconds);
            Nvr.Start();
            // The driver is only constructed here; nothing connects until Start or Driver.Connect
            // is called.
            Driver = new ServerComponent();
        }

        public int Port { get; private set; }

        public Nvr Nvr { get; private set; }

        public ServerComponent Driver { get; private set; }

        /// <summary>
        /// Static, so every host and test goes through the same ClientServerConnection.Instance
        /// singleton.
        /// </summary>
        public static ClientServerConnection Data
        {
            get { return ClientServerConnection.Instance; }
        }

        public GarmeriaServer AddServer(string name, string password = Password, bool enabled = true, bool template = false)
        {
            GarmeriaServer server = (GarmeriaServer)Data.CreateObject(typeof(GarmeriaServer));
            server.Name = name;
            server.IPAddress = "127.0.0.1";
            server.RemotePort = Port;
            server.UserID = User;
            server.DecodedPassword = password;
            server.Enabled = enabled;
            server.Template = template;
            // ObjectKey is read after PersistObject, so the recorded key is the key of the stored
            // object.
            Data.PersistObject(server, null);
            _created.Add(server.ObjectKey);
            return server;
        }

        public GarmeriaCamera AddCamera(GarmeriaServer server, string name, bool enabled = true)
        {
            GarmeriaCamera camera = (GarmeriaCamera)Data.CreateObject(typeof(GarmeriaCamera));
            camera.Name = name;
            // The camera is tied to its server only through the server's ObjectID, and its Name is
            // what the Nvr's events and FindObjectByCameraNoAndServer match on.
            camera.ServerID = server.ObjectID;
            camera.Enabled = enabled;
            Data.PersistObject(camera, null);
            _created.Add(camera.ObjectKey);
            return camera;
        }

        /// <summary>
        /// Gives the camera a "VideoCameraAlarm" action item with the value on a schedule.
        /// </summary>
        public void AddAlarmItem(GarmeriaCamera camera, string value, bool scheduleActive)
        {
            ScheduleItem schedule = new ScheduleItem { Active = scheduleActive };
            // The schedule is persisted before the item that refers to it by ScheduleID.
            Data.PersistObject(schedule, null);
            ActionItem item = new ActionItem { ParentKey = camera.ObjectKey, PropertyName = "VideoCameraAlarm", PropertyValue = value, ScheduleID = schedule.ObjectID };
            Data.PersistObject(item, null);
            // The item key is recorded before the schedule key, so the reverse walk in Dispose
            // deletes the schedule first.
            _created.Add(item.ObjectKey);
            _created.Add(schedule.ObjectKey);
        }

        /// <summary>
        /// Starts the driver and waits until it has connected to the NVR.
        /// </summary>
        public void Start()
        {
            Driver.Connect();
            // Any open stream satisfies the wait, so with several servers Start returns as soon as
            // the first one has opened.
            if (!WaitFor(() => Nvr.OpenStreams > 0))
            {
                // Reached after WaitFor has polled for about ten seconds without seeing a stream.
                throw new TimeoutException("The driver opened no event stream.");
            }
        }

        /// <summary>
        /// The journal entries that name the object.
        /// </summary>
        public static string[] Journal(string name)
        {
            // The name must have a space on each side, so "Nvr" does not match "PrNvr", and an
            // entry that ends with the name and no trailing space is not returned.
            return Data.JournalEntries.Where(e => e.Contains(" " + name + " ")).ToArray();
        }

        public static T Read<T>(T stored) where T : DataServiceObject
        {
            // Only the argument's ObjectKey is used, so tests pass the object they created and get
            // back the currently stored values cast to the same type.
            return (T)Data.FindObject(stored.ObjectKey, false);
        }

        /// <summary>
        /// Waits up to ten seconds for the condition.
        /// </summary>
        public static bool WaitFor(Func<bool> condition)
        {
            // A condition that is already true returns at once without sleeping; exceptions thrown
            // by the condition are not caught.
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // The deadline is checked after a failed check, so the last check happens just
                // before 10 s pass and the method then returns false without checking again.
                if (watch.Elapsed.TotalSeconds > 10)
                {
                    return false;
                }
                // Checks every 50 ms, about 200 times before the deadline.
                Thread.Sleep(50);
            }
            return true;
        }

        public void Dispose()
        {
            Driver.Shutdown();
            // Reverse creation order deletes cameras before the server they were added to, and a
            // schedule before its action item.
            for (int index = _created.Count - 1; index >= 0; index--)
            {
                Data.DeleteObject(_created[index]);
            }
            Nvr.Stop();
        }
    }
}
