/*
 * Tests the Garmeria client side (server and camera components, their editors, the camera viewer,
 * the videoloss acknowledge and the client SafeAuth) against a DriverHost whose DriverHost.Data is
 * the object store and whose Nvr records requests. The helpers read private fields by reflection,
 * find the edit control through the property marked with ClientComponentEditUIAttribute, raise
 * Load without showing a window, and run Saving to learn whether a handler cancelled it. Each test
 * adds its own servers and cameras with distinct names and deletes what it created outside the
 * host.
 */
namespace Garmeria.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using CalmeLio.Client.Garmeria.ClientComponent;
    using CalmeLio.Object.Garmeria.Objects;
    using CrossFireHost;
    using global::Garmeria.Client;
    using SoftwareHouse.CrossFire.Client.Casi.DataObjects;
    using SoftwareHouse.CrossFire.Client.Core;
    using SoftwareHouse.CrossFire.Client.VideoClientComponents;
    using SoftwareHouse.CrossFire.Common.VideoObjectDefinitions;
    using Xunit;

    public class ClientTests
    {
        private static T Field<T>(object control, string name)
        {
            // Walks up the base types because GetField with NonPublic does not return private
            // fields declared in a base class.
            for (Type type = control.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(control);
                }
            }
            // Throws so that a renamed field fails the test plainly instead of giving a default
            // value.
            throw new MissingFieldException(name);
        }

        private static Control EditUI(object component)
        {
            // First throws when no property carries the attribute; IsDefined with false ignores
            // attributes inherited from overridden properties.
            return (Control)component.GetType().GetProperties().First(p => p.IsDefined(typeof(ClientComponentEditUIAttribute), false)).GetValue(component, null);
        }

        /// <summary>
        /// Raises the control's Load, as showing it in the host's window would.
        /// </summary>
        private static void Load(Control control)
        {
            // OnLoad is looked up on UserControl, so this works only for controls derived from
            // UserControl; Invoke would throw for any other control.
            typeof(UserControl).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static bool Save(Control editor)
        {
            SaveObjectEventArgs args = new SaveObjectEventArgs(SaveOption.Save);
            ((IClientComponentControlEvents)editor).Saving(null, args);
            // True unless some Saving handler set Cancel; the sender is null, so handlers must not
            // depend on it.
            return !args.CancelArgs.Cancel;
        }

        [Fact]
        public void ServerComponentEditsWithTheServerEditorAndOffersNoView()
        {
            GarmeriaServerClientComponent component = new GarmeriaServerClientComponent();
            component.RegisterExecutors();
            Assert.Equal(new[] { "SoftwareHouse.CrossFire.Client.ClientComponentsFramework.EditExecutor" }, component.Executors);
            Assert.Equal(typeof(GarmeriaCamera), component.CameraType);
            Assert.IsType<GarmeriaServerEditor>(EditUI(component));
            Assert.Equal("SoftwareHouse.CrossFire.Client.ClientComponentsFramework.EditExecutor", typeof(GarmeriaServerClientComponent).GetCustomAttribute<ClientComponentAttribute>().DefaultVerb);
        }

        [Fact]
        public void CameraComponentEditsAndViewsWithItsControls()
        {
            GarmeriaCameraClientComponent component = new GarmeriaCameraClientComponent();
            Assert.Equal(typeof(GarmeriaServer), component.ServerType);
            Assert.IsType<GarmeriaCameraEditor>(EditUI(component));
            Assert.IsType<GarmeriaCameraViewer>(component.ClientComponentViewUI);
        }

        [Fact]
        public void ServerEditorSavesOnlyAValidUniqueAddressUnlessTemplate()
        {
            using (DriverHost host = new DriverHost())
            {
                // A stored time zone gives the servers a TimeZoneID that points at a real object;
                // it is deleted again at the end of the test.
                SoftwareHouse.CrossFire.Common.Objects.TimeZone zone = new SoftwareHouse.CrossFire.Common.Objects.TimeZone { Name = "UTC" };
                DriverHost.Data.PersistObject(zone, null);
                // EdOther keeps the address the host gave it, and the duplicate check below relies
                // on that address being 127.0.0.1.
                host.AddServer("EdOther");
                GarmeriaServer server = host.AddServer("EdServer");
                GarmeriaServer template = host.AddServer("EdTemplate", template: true);
                foreach (GarmeriaServer stored in new[] { server, template })
                {
                    DriverHost.Data.UpdateObject(stored.ObjectKey, new[] { "IPAddress", "TimeZoneID" }, new object[] { "10.0.0.300", zone.ObjectID });
                }

                GarmeriaServerEditor editor = (GarmeriaServerEditor)EditUI(new GarmeriaServerClientComponent());
                // The editor gets a fresh copy read from the store with its container, not the
                // object AddServer returned.
                editor.DataObject = (GarmeriaServer)DriverHost.Data.FindObject(server.ObjectKey, true);
                using (EditWindow window = new EditWindow(editor.DataObject, editor))
                {
                    window.Show();
                    var address = Field<SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.TextBox>(editor, "IPAddress");
                    Assert.Equal("10.0.0.300", address.Text);
                    // Checks run in order: first the format, then uniqueness, and only a valid,
                    // unused address is stored.
                    Assert.False(window.Save());
                    Assert.Equal("Please Enter a valid IP Address", address.FormErrorProvider.GetError(address));
                    address.Text = "127.0.0.1";
                    Assert.False(window.Save());
                    // StartsWith because the message is a format whose {0} placeholder may be left
                    // as it is or filled in.
                    Assert.StartsWith("IP Address '{0}' already exists", address.FormErrorProvider.GetError(address));
                    address.Text = "127.0.0.2";
                    Assert.True(window.Save());
                    Assert.Equal("127.0.0.2", DriverHost.Read(server).IPAddress);
                }

                GarmeriaServerEditor templateEditor = (GarmeriaServerEditor)EditUI(new GarmeriaServerClientComponent());
                templateEditor.DataObject = (GarmeriaServer)DriverHost.Data.FindObject(template.ObjectKey, true);
                using (EditWindow window = new EditWindow(templateEditor.DataObject, templateEditor))
                {
                    Assert.True(window.Save());
                }
                DriverHost.Data.DeleteObject(zone.ObjectKey);
            }
        }

        [Fact]
        public void CameraEditorNumbersANewCameraAndTakesTheServersAddressAndType()
        {
            using (DriverHost host = new DriverHost())
            {
                GarmeriaServer server = host.AddServer("CeNvr");
                GarmeriaCamera one = host.AddCamera(server, "CeOne");
                host.AddCamera(server, "CeTwo");
                // Created but not yet stored, so the camera has no number until the editor saves
                // it.
                GarmeriaCamera camera = (GarmeriaCamera)DriverHost.Data.CreateObject(typeof(GarmeriaCamera));
                camera.ServerID = server.ObjectID;
                GarmeriaCameraEditor editor = (GarmeriaCameraEditor)EditUI(new GarmeriaCameraClientComponent());
                editor.DataObject = camera;
                Load(editor);
                // Index 1 of the type list yields VideoCameraType.PTZ, whose value is 2, so the
                // list index is not the enum value.
                Field<ComboBox>(editor, "cameraTypeCboBox").SelectedIndex = 1;
                Assert.True(Save(editor));
                // With CeOne and CeTwo already on the server, the new camera gets 3 and also takes
                // the server's address.
                Assert.Equal(3, camera.Number);
                Assert.Equal("127.0.0.1", camera.IPAddress);
                Assert.Equal(VideoCameraType.PTZ, camera.CameraType);

                // Saved again it keeps its number; after a removal a new camera skips numbers in use.
                DriverHost.Data.PersistObject(camera, null);
                Assert.True(Save(editor));
                Assert.Equal(3, camera.Number);
                DriverHost.Data.DeleteObject(one.ObjectKey);
                GarmeriaCamera next = (GarmeriaCamera)DriverHost.Data.CreateObject(typeof(GarmeriaCamera));
                next.ServerID = server.ObjectID;
                editor.DataObject = next;
                Assert.True(Save(editor));
                // The number freed by deleting CeOne is not reused: the new camera gets 4, one
                // above the 3 still held.
                Assert.Equal(4, next.Number);
                DriverHost.Data.DeleteObject(camera.ObjectKey);
            }
        }

        [Fact]
        public void ViewerCallsThePresetOnTheNvrForAnEnabledCameraOnly()
        {
            using (DriverHost host = new DriverHost())
            {
                GarmeriaServer server = host.AddServer("VwNvr");
                GarmeriaCamera camera = host.AddCamera(server, "VwCam");
                // The disabled camera goes through the same steps, so the single request asserted
                // below proves it sent none.
                GarmeriaCamera disabled = host.AddCamera(server, "VwOff", enabled: false);
                foreach (GarmeriaCamera shown in new[] { camera, disabled })
                {
                    using (Form window = new Form())
                    {
                        GarmeriaCameraViewer viewer = new GarmeriaCameraClientComponent().ClientComponentViewUI as GarmeriaCameraViewer;
                        viewer.DataObject = DriverHost.Read(shown);
                        window.Controls.Add(viewer);
                        viewer.ServerConnectionString();
                        viewer.GotoPreset(new SharedPreset("Door", 7));
                    }
                }
                // Camera is the camera's name, Value the preset number 7 from SharedPreset("Door",
                // 7), and Speed is 90.
                Assert.Equal(new[] { "/Interface/Cameras/PTZ/CallPreset?Camera=VwCam&Value=7&Speed=90&ResponseFormat=Text" }, host.Nvr.Requests.Where(r => r.Contains("CallPreset")));
            }
        }

        [Fact]
        public void ViewerPutsANewLiveControlInPlaceOfOneThatCannotRun()
        {
            using (DriverHost host = new DriverHost())
            using (Form window = new Form())
            {
                GarmeriaCameraViewer viewer = new GarmeriaCameraClientComponent().ClientComponentViewUI as GarmeriaCameraViewer;
                viewer.DataObject = DriverHost.Read(host.AddCamera(host.AddServer("LvNvr"), "LvCam"));
                window.Controls.Add(viewer);
                // The original live control is kept so that it can be compared with the one the
                // viewer holds after Live is pressed.
                Control broken = Field<Control>(viewer, "axDigiLiveCore1");
                // The new control cannot run here either, so Live still ends in its error.
                Record.Exception(() => Field<ToolStripButton>(viewer, "toolStripButtonLive").PerformClick());
                Control live = Field<Control>(viewer, "axDigiLiveCore1");
                Assert.NotSame(broken, live);
                Assert.Same(viewer, live.Parent);
                // The failed control is taken out of the viewer rather than left beside the new
                // one.
                Assert.Null(broken.Parent);
            }
        }

        [Fact]
        public void AcknowledgeVideolossClearsItAndTheDriverJournalsIt()
        {
            using (DriverHost host = new DriverHost())
            {
                GarmeriaCamera camera = host.AddCamera(host.AddServer("AkNvr"), "AkCam");
                // The driver must run so that clearing the videoloss is journaled.
                host.Start();
                DriverHost.Data.UpdateObject(camera.ObjectKey, new[] { "Videoloss" }, new object[] { true });
                Assert.True(DriverHost.Read(camera).Videoloss);
                GarmeriaResetInput acknowledge = new GarmeriaResetInput { Target = camera.ObjectKey };
                Assert.Equal(true, acknowledge.Execute(EventArgs.Empty));
                Assert.False(DriverHost.Read(camera).Videoloss);
                // Journal entries read as type, colon, code and then the primary object's name, so
                // the code and the name "AkCam" stand side by side in the last entry.
                Assert.Contains("NetVideoCameraVideoLossCleared AkCam", DriverHost.Journal("AkCam").Last());
            }
        }

        [Fact]
        public void ClientSafeAuthAnswersTheSessionAndTheHash()
        {
            using (DriverHost host = new DriverHost())
            {
                SafeAuth auth = new SafeAuth();
                Tuple<int, string> details = auth.GetAuthDetails("127.0.0.1", "", host.Port, "admin", "secret", false, 0);
                Assert.True(details.Item1 > 0);
                // Only the length is checked here; the character set is checked in AuthTests.
                Assert.Equal(32, details.Item2.Length);
                // The client SafeAuth must give the same hash as the hardware interface's for the
                // same nonce, user and password.
                Assert.Equal(new CalmeLio.HardwareInterface.Garmeria.HardwareInterface.SafeAuth().GetAuthData("4F2A", "admin", "secret"), auth.GetAuthData("4F2A", "admin", "secret"));
            }
        }
    }
}
