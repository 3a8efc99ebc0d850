// Stand-in for the CrossFire host's part (the host program is not rebuilt): keeps servers and
// cameras in the stand-in data service, starts the Garmeria driver service with Connect(), passes
// on the calls the host makes from typed commands (the driver's hooks, property changes, deletion,
// an object's client edit window and the acknowledge action), prints journal entries and property
// changes, and calls Shutdown() on quit.
namespace CrossFireHost
{
    using System;
    using System.Globalization;
    using System.Linq;
    using CalmeLio.Client.Garmeria.ClientComponent;
    using CalmeLio.HardwareInterface.Garmeria.HardwareInterface;
    using CalmeLio.Object.Garmeria.Objects;
    using SoftwareHouse.CrossFire.Common.ClientInterfaceLayer;
    using SoftwareHouse.CrossFire.Common.Core;
    using SoftwareHouse.CrossFire.Common.DataServiceLayer;
    using SoftwareHouse.CrossFire.Common.Objects;
    using SoftwareHouse.CrossFire.Common.VideoObjects;

    public static class Program
    {
        private const string Help = "Commands: server NAME ADDRESS PORT USER PASSWORD | camera SERVER NAME | set server|camera NAME PROPERTY VALUE"
            + " | delete server|camera NAME | alarmitem CAMERA VALUE | poll SERVER | preset CAMERA N | record CAMERA PREALARMSECONDS | endrecord CAMERA"
            + " | edit server|camera NAME | ack CAMERA | quit";

        private static readonly ClientServerConnection Data = ClientServerConnection.Instance;

        [STAThread]
        public static int Main(string[] args)
        {
            string[] classes = { typeof(GarmeriaServer).FullName, typeof(GarmeriaCamera).FullName };
            Data.RegisterTypeClientCallback(typeof(ObjectChangedEventArgs), classes, (sender, e) =>
            {
                foreach (PropertyChangedEventArgs change in ((ObjectChangedEventArgs)e).ChangedProperties)
                {
                    Console.WriteLine("Changed " + ((DataServiceObject)sender).Name + ": " + change.Property + " " + change.OldValue + " -> " + change.NewValue);
                }
            });
            SoftwareHouse.CrossFire.Common.Objects.TimeZone zone = new SoftwareHouse.CrossFire.Common.Objects.TimeZone { Name = "UTC", StandardName = "UTC" };
            Data.PersistObject(zone, null);
            ServerComponent driver = new ServerComponent();
            driver.Connect();
            Console.WriteLine("Driver started, heartbeat " + driver.Heartbeat());
            Console.WriteLine(Help);
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }
                try
                {
                    Run(driver, words);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Failed: " + ex.Message);
                }
            }
            driver.Shutdown();
            Console.WriteLine("Driver shut down, heartbeat " + driver.Heartbeat());
            return 0;
        }

        private static void Run(ServerComponent driver, string[] words)
        {
            switch (words[0] + "/" + words.Length)
            {
                case "server/6":
                    GarmeriaServer server = (GarmeriaServer)Data.CreateObject(typeof(GarmeriaServer));
                    server.Name = words[1];
                    server.IPAddress = words[2];
                    server.RemotePort = int.Parse(words[3], CultureInfo.InvariantCulture);
                    server.UserID = words[4];
                    server.DecodedPassword = words[5];
                    server.TimeZoneID = Data.FindObject(typeof(SoftwareHouse.CrossFire.Common.Objects.TimeZone), "Name=?", new object[] { "UTC" }, false) is DataServiceObject utc ? utc.ObjectID : 0;
                    server.Enabled = true;
                    Data.PersistObject(server, null);
                    Console.WriteLine("Server " + server.Name + " is " + server.ObjectID);
                    break;
                case "camera/3":
                    GarmeriaCamera camera = (GarmeriaCamera)Data.CreateObject(typeof(GarmeriaCamera));
                    camera.Name = words[2];
                    camera.ServerID = Find<GarmeriaServer>(words[1]).ObjectID;
                    camera.Enabled = true;
                    Data.PersistObject(camera, null);
                    Console.WriteLine("Camera " + camera.Name + " is " + camera.ObjectID);
                    break;
                case "set/5":
                    Data.UpdateObject(Find(words[1], words[2]).ObjectKey, new[] { words[3] }, new object[] { words[4] });
                    break;
                case "delete/3":
                    Data.DeleteObject(Find(words[1], words[2]).ObjectKey);
                    Console.WriteLine("Deleted " + words[2]);
                    break;
                case "alarmitem/3":
                    ScheduleItem schedule = new ScheduleItem { Active = true };
                    Data.PersistObject(schedule, null);
                    ActionItem item = new ActionItem { ParentKey = Find<GarmeriaCamera>(words[1]).ObjectKey, PropertyName = "VideoCameraAlarm", PropertyValue = words[2], ScheduleID = schedule.ObjectID };
                    Data.PersistObject(item, null);
                    Console.WriteLine("VideoCameraAlarm " + words[2] + " on an active schedule for " + words[1]);
                    break;
                case "poll/2":
                    Console.WriteLine("Poll " + words[1] + ": " + driver.VideoPorcessor.PollServer(Find<GarmeriaServer>(words[1])));
                    break;
                case "preset/3":
                    GarmeriaCamera presetCamera = Find<GarmeriaCamera>(words[1]);
                    presetCamera.CurrentPreset = int.Parse(words[2], CultureInfo.InvariantCulture);
                    Data.PersistObject(presetCamera, null);
                    driver.VideoPorcessor.CameraPreset(ServerOf(presetCamera), presetCamera);
                    break;
                case "record/3":
                    GarmeriaCamera recordCamera = Find<GarmeriaCamera>(words[1]);
                    driver.VideoPorcessor.CameraRecord(recordCamera, ServerOf(recordCamera), 0, int.Parse(words[2], CultureInfo.InvariantCulture));
                    break;
                case "endrecord/2":
                    driver.VideoPorcessor.EndCameraRecord(Find<GarmeriaCamera>(words[1]));
                    break;
                case "edit/3":
                    EditWindow.Open((DataServiceObject)Data.FindObject(Find(words[1], words[2]).ObjectKey, true));
                    break;
                case "ack/2":
                    GarmeriaResetInput acknowledge = new GarmeriaResetInput { Target = Find<GarmeriaCamera>(words[1]).ObjectKey };
                    Console.WriteLine(acknowledge.Name + " " + words[1] + ": " + acknowledge.Execute(EventArgs.Empty));
                    break;
                default:
                    Console.WriteLine(Help);
                    break;
            }
        }

        private static GarmeriaServer ServerOf(GarmeriaCamera camera)
        {
            return (GarmeriaServer)Data.FindObject(new ObjectKey(typeof(GarmeriaServer), camera.ServerID), false);
        }

        private static DataServiceObject Find(string kind, string name)
        {
            return kind == "server" ? (DataServiceObject)Find<GarmeriaServer>(name) : Find<GarmeriaCamera>(name);
        }

        private static T Find<T>(string name) where T : DataServiceObject
        {
            T found = Data.FindObject(typeof(T), "Name=?", new object[] { name }, false) as T;
            if (found == null)
            {
                throw new ArgumentException("No " + typeof(T).Name + " named " + name);
            }
            return found;
        }
    }
}
