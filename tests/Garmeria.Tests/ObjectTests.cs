/*
 * xUnit tests for the Garmeria server and camera objects: the fallback values of unset properties,
 * the defaults applied on creation, which settings CopyTo carries over, the link between
 * TimeZoneKey and TimeZoneID, the ResetInput action, the filter clauses built by CustomScope, and
 * an encryption round trip. Some tests build objects with new, while others go through
 * DriverHost.Data and so need that host to be available.
 */
namespace Garmeria.Tests
{
    using System;
    using CalmeLio.Object.Garmeria.Objects;
    using SoftwareHouse.CrossFire.Common.Core;
    using SoftwareHouse.CrossFire.Common.DataServiceLayer;
    using SoftwareHouse.CrossFire.Common.VideoObjectDefinitions;
    using SoftwareHouse.CrossFire.Common.VideoObjects;
    using Xunit;

    public class ObjectTests
    {
        [Fact]
        public void UnsetPropertiesReadAsTheirFallbacks()
        {
            // Unassigned properties read back as sentinels rather than throwing: an empty string,
            // false, int.MinValue for integers and -1 cast to the enum type.
            GarmeriaServer server = new GarmeriaServer();
            Assert.Equal("", server.Name);
            Assert.False(server.Enabled);
            Assert.Equal(int.MinValue, server.LivePort);
            Assert.Equal(int.MinValue, server.PollPeriod);
            Assert.Equal((Utilities.AdjustFrameRateEnum)(-1), server.AdjustFrameRate);
            Assert.Equal(ServerAlarmType.RaiseToAllCameras, server.AlarmType);
            Assert.Equal(VideoServerAlarm.Enabled, server.VideoServerAlarm);
            Assert.False(server.CommRestore);

            GarmeriaCamera camera = new GarmeriaCamera();
            Assert.Equal("", camera.Description);
            Assert.Equal(VideoCameraAlarm.None, camera.VideoCameraAlarm);
            Assert.Equal(VideoCameraType.Video, camera.CameraType);
        }

        [Fact]
        public void CreatedServerIsInitializedWithItsProtocolAndDefaults()
        {
            // Compare with the first test: a server built with new reads PollPeriod as
            // int.MinValue, but one made through CreateObject reads 100, so the defaults come from
            // creation, not the constructor.
            GarmeriaServer server = (GarmeriaServer)DriverHost.Data.CreateObject(typeof(GarmeriaServer));
            Assert.Equal(VideoProtocolType.Num_Vendors, server.VideoProtocolEnum);
            Assert.Equal(100, server.PollPeriod);
            Assert.Equal(8601, server.RemotePort);
            Assert.True(server.CommRestore);
        }

        [Fact]
        public void ServerCopyToCopiesSettingsButKeepsNameAddressAndAlarmPort()
        {
            GarmeriaServer source = new GarmeriaServer { Name = "A", IPAddress = "10.0.0.1", AlarmPort = 1, Description = "d", Enabled = true, PollPeriod = 5, UserID = "u", Password = "p", DecodedPassword = "dp", LivePort = 2, RemotePort = 3, TimeZoneID = 4 };
            GarmeriaServer target = new GarmeriaServer { Name = "B", IPAddress = "10.0.0.2", AlarmPort = 9 };
            source.CopyTo(target);
            // Everything except name, address and alarm port is copied, including both Password
            // and DecodedPassword.
            Assert.Equal(new object[] { "d", true, 5, "u", "p", "dp", 2, 3, 4 }, new object[] { target.Description, target.Enabled, target.PollPeriod, target.UserID, target.Password, target.DecodedPassword, target.LivePort, target.RemotePort, target.TimeZoneID });
            Assert.Equal(new object[] { "B", "10.0.0.2", 9 }, new object[] { target.Name, target.IPAddress, target.AlarmPort });
            // These calls have no assertions; they pass as long as CopyTo to a camera or to null
            // does not throw.
            source.CopyTo(new GarmeriaCamera());
            source.CopyTo(null);
        }

        [Fact]
        public void CameraCopyToCopiesTypeAndEnabledOnly()
        {
            GarmeriaCamera source = new GarmeriaCamera { Name = "A", Enabled = true, CameraType = VideoCameraType.PTZ };
            GarmeriaCamera target = new GarmeriaCamera { Name = "B" };
            source.CopyTo(target);
            Assert.Equal(VideoCameraType.PTZ, target.CameraType);
            Assert.True(target.Enabled);
            Assert.Equal("B", target.Name);
        }

        [Fact]
        public void TimeZoneKeyFollowsTimeZoneID()
        {
            GarmeriaServer server = new GarmeriaServer();
            // Even with no time zone set, the key exists and holds the ID value 0.
            Assert.Equal(0, server.TimeZoneKey.Values[0]);
            // Assigning the key writes its value, 7, into TimeZoneID.
            server.TimeZoneKey = new ObjectKey(typeof(SoftwareHouse.CrossFire.Common.Objects.TimeZone), 7);
            Assert.Equal(7, server.TimeZoneID);
            Assert.Equal(new ObjectKey(typeof(SoftwareHouse.CrossFire.Common.Objects.TimeZone), 7), server.TimeZoneKey);
            // Clearing the key leaves TimeZoneID at 7 instead of resetting it.
            server.TimeZoneKey = null;
            Assert.Equal(7, server.TimeZoneID);
        }

        [Fact]
        public void ResetInputClearsTheCamerasVideoloss()
        {
            GarmeriaCamera camera = (GarmeriaCamera)DriverHost.Data.CreateObject(typeof(GarmeriaCamera));
            camera.Videoloss = true;
            // The camera is persisted first so that UpdateObject has a stored row to change.
            DriverHost.Data.PersistObject(camera, null);
            ResetInput action = new ResetInput();
            // The action supplies a single property and value pair; reading through
            // DriverHost.Read checks the stored state, not the in-memory camera.
            DriverHost.Data.UpdateObject(camera.ObjectKey, new[] { action.Property }, new[] { action.Value });
            Assert.False(DriverHost.Read(camera).Videoloss);
            // Deleting the camera leaves the store as the test found it.
            DriverHost.Data.DeleteObject(camera.ObjectKey);
        }

        [Fact]
        public void CustomScopeFiltersTheGarmeriaRows()
        {
            // CustomScope is created by name through reflection from the assembly that holds
            // GarmeriaServer and is used only through the interface.
            ISyncCustomProvisioningDefiner scope = (ISyncCustomProvisioningDefiner)Activator.CreateInstance(typeof(GarmeriaServer).Assembly.GetType("CalmeLio.Object.Garmeria.Objects.CustomScope"));
            Assert.Equal(new[] { typeof(VideoServer), typeof(VideoCamera) }, scope.SupportedTypes);
            Assert.Equal("[side].ClassType = 'CalmeLio.Object.Garmeria.Objects.GarmeriaServer'", scope.CustomFilterClause(typeof(VideoServer), null));
            // An existing clause is wrapped in parentheses and joined with AND to the class type
            // filter; with null, as for VideoServer, only the class filter is returned.
            Assert.Equal("(Enabled = 1) AND [side].ClassType = 'CalmeLio.Object.Garmeria.Objects.GarmeriaCamera'", scope.CustomFilterClause(typeof(VideoCamera), "Enabled = 1"));
            // A type not listed in SupportedTypes gets its clause back unchanged.
            Assert.Equal("Enabled = 1", scope.CustomFilterClause(typeof(GarmeriaServer), "Enabled = 1"));
            // ClassType is appended to the requested properties so that the filter's column is
            // available.
            Assert.Equal(new[] { "Name", "ClassType" }, scope.CustomFilterProperties(typeof(VideoCamera), new[] { "Name" }));
        }

        [Fact]
        public void EncryptThenDecryptGivesTheTextBack()
        {
            string secret = EncryptDecryptEngine.Encrypt("pass word", true);
            Assert.NotEqual("pass word", secret);
            Assert.Equal("pass word", EncryptDecryptEngine.Decrypt(secret, true));
            // A fixed ciphertext must also decrypt, so the result cannot depend on state created
            // during the run.
            Assert.Equal("pass word", EncryptDecryptEngine.Decrypt("jwq+f9wxhePpRgeFYvqv9Q==", true));
        }
    }
}
