/*
 * Keeps one live wrapper per non-template GarmeriaServer record and ties its life to server object
 * notifications. Initialize registers create, change and delete callbacks, then runs the create
 * handler on each stored non-template server. The create handler builds a wrapper whose
 * constructor registers it in the shared static map and builds its event-monitor URL. The change
 * handler swaps in the fresh record and restarts HTTP communication through CommunicationManager
 * when Enabled, address, port, credentials, or an offline state with Enabled set call for it; the
 * delete handler stops communication and drops the map entry, and UnInitialize clears the map and
 * unregisters the callbacks. SetOnlineStatus writes the online state and a matching
 * VideoServerAlarm back to the record. A static flag shared by all wrappers keeps constructors
 * from starting communication until Initialize has finished.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using CalmeLio.HardwareInterface.Garmeria.HardwareInterface.Communication;
using CalmeLio.Object.Garmeria.Objects;
using SoftwareHouse.CrossFire.Common.ClientInterfaceLayer;
using SoftwareHouse.CrossFire.Common.Core;
using SoftwareHouse.CrossFire.Common.DataServiceLayer;
using SoftwareHouse.CrossFire.Common.Objects;
using SoftwareHouse.CrossFire.Common.ObjectDefinitions;
using SoftwareHouse.CrossFire.Common.VideoObjectDefinitions;
using SoftwareHouse.CrossFire.Common.VideoObjects;
using SoftwareHouse.CrossFire.Server.VideoServerComponent;

namespace CalmeLio.HardwareInterface.Garmeria.HardwareInterface
{
    using Object = System.Object;

    /// <summary>
    /// Wraps one GarmeriaServer record and keeps a process-wide registry of these wrappers, keyed
    /// by the record's ObjectID, so that change and delete callbacks can find the live wrapper.
    /// </summary>
    public class GarmeriaServerObject
    {
        #region Constructor
        /// <summary>
        /// The create handler only calls this when FindObject finds nothing for the ID. The wrapper
        /// registers itself in the shared map and builds its URL before any communication is
        /// started; a wrapper already stored under the same ObjectID would be replaced.
        /// </summary>
        public GarmeriaServerObject(GarmeriaServer server)
        {
            _garmeriaServerUnit = server;
            _isIntialConnection = false;
            GarmeriaServerObject.AddDictionary(server.ObjectID, this);
            ConstructURL();
            // The flag starts true and is also true while Initialize runs, so wrappers built
            // before Initialize or inside its loop do not start HTTP communication here; only
            // wrappers built after Initialize finishes, such as from a later create or change
            // callback, start it at once.
            if (!GarmeriaServerObject._bInitializeInProgress)
            {
                CommunicationManager.InitializeHttpClientCommunication(server.ObjectID);
            }
        }
        #endregion

        #region Public and Internal Methods

        /// <summary>
        /// Keyed by ObjectID, with at most one wrapper per key. Every access in this class locks on
        /// the dictionary itself, and the create handler takes _csFindObject first and this lock
        /// second, never the reverse.
        /// </summary>
        private static Dictionary<int, GarmeriaServerObject> _objectMap = new Dictionary<int, GarmeriaServerObject>();

        #region URl Params Enum

        public enum URLEnum
        {
            Events = 0,
            Preset = 1

        }
        #endregion

        /// <summary>
        /// Rebuilds and stores the monitor URL from the held record's IPAddress and RemotePort, so
        /// it must be called again after the record is swapped for the URL to follow new values.
        /// The concatenation does no checks: a null address leaves the host part empty, and a port
        /// of 8080 puts ':8080' after the host, ahead of the fixed monitor path and XML format
        /// query.
        /// </summary>
        public string ConstructURL()
        {
            _deviceURL = "";
            _deviceURL = _deviceURL + "http://" + _garmeriaServerUnit.IPAddress + ":" + _garmeriaServerUnit.RemotePort + "/Interface/Events/Monitor?ResponseFormat=XML";
            return _deviceURL;
        }

        /// <summary>
        /// Returns null when no wrapper is registered for the ID; the check and the read happen
        /// under one lock, so a concurrent Remove cannot fall between them.
        /// </summary>
        public static GarmeriaServerObject FindObject(int objectID)
        {
            GarmeriaServerObject obj = null;
            lock (_objectMap)
            {
                if (_objectMap.ContainsKey(objectID))
                    obj = _objectMap[objectID];
            }
            return obj;
        }

        /// <summary>
        /// Returns a snapshot array, so later adds or removals do not change it; an empty map gives
        /// an empty array, and the result is null only if copying throws, which is traced.
        /// </summary>
        public static GarmeriaServerObject[] FindAllObjects()
        {
            GarmeriaServerObject[] objs = null;
            try
            {
                lock (_objectMap)
                {
                    objs = _objectMap.Values.ToArray();
                }
            }
            catch (Exception ex) { Trace.WriteLine(ex.Message); }
            return objs;
        }

        /// <summary>
        /// The indexer assignment overwrites any wrapper already stored under the ID instead of
        /// throwing on a duplicate key.
        /// </summary>
        public static void AddDictionary(int objectID, GarmeriaServerObject obj)
        {
            lock (_objectMap)
            {
                _objectMap[objectID] = obj;
            }
        }

        /// <summary>
        /// Removing an ID that is not present does nothing.
        /// </summary>
        public static void Remove(int objectID)
        {
            lock (_objectMap)
            {
                if (_objectMap.ContainsKey(objectID))
                {
                    _objectMap.Remove(objectID);
                }
            }
        }

        public GarmeriaServer GarmeriaServerUnit
        {
            get
            {
                GarmeriaServer server = null;
                if (_garmeriaServerUnit != null)
                {
                    server = _garmeriaServerUnit;
                }
                return server;
            }
        }

        /// <summary>
        /// This and the other pass-through properties read the record held right now, so after the
        /// change handler swaps in a new record they report its values.
        /// </summary>
        public string ObjectName
        {
            get { return _garmeriaServerUnit.Name; }
        }

        public string DeviceURL
        {
            get { return _deviceURL; }
        }

        public int ObjectID
        {
            get { return _garmeriaServerUnit.ObjectID; }
        }

        /// <summary>
        /// The setter only assigns the property on the held record; SetOnlineStatus is the path
        /// that sends Online to the server through UpdateObject.
        /// </summary>
        public bool Online
        {
            get { return _garmeriaServerUnit.Online; }
            set
            {
                _garmeriaServerUnit.Online = value;
            }
        }

        /// <summary>
        /// Set false by the constructor; no code in this class changes it afterwards.
        /// </summary>
        public bool IsIntialConnection
        {
            get { return _isIntialConnection; }
            set { _isIntialConnection = value; }
        }

        public bool Enabled
        {
            get
            {
                return _garmeriaServerUnit.Enabled;
            }
            set
            {
                _garmeriaServerUnit.Enabled = value;
            }
        }
        internal string IPAddress
        {
            get { return _garmeriaServerUnit.IPAddress; }
            set
            {
                _garmeriaServerUnit.IPAddress = value;
            }
        }

        /// <summary>
        /// Holds the default DateTime value until a caller sets it; nothing in this class sets it.
        /// </summary>
        public DateTime LastKeepAliveTime
        {
            get { return _lastKeepAliveTime; }
            set { _lastKeepAliveTime = value; }
        }


        #region initialization and uninitialization Methods
        /// <summary>
        /// 'Initialize' method of the 'GarmeriaServerObject' class
        /// </summary>

        public static void Initialize()
        {
            // Declared outside the try so the finally block can dispose the collection on every
            // path.
            IDataServiceCollection garmeriaServers = null;
            try
            {
                Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture, "Enter: GarmeriaCameraServerObject.Static.Initialize()."));

                // Set before the callbacks are registered, so a create callback arriving during
                // this method also builds its wrapper without starting communication.
                _bInitializeInProgress = true;
                // Register a callback method for notification of server object creation.
                ClientServerConnection.Instance.RegisterTypeClientCallback(typeof(ObjectCreatedEventArgs), new string[] { typeof(GarmeriaServer).FullName }, new EventHandler(GarmeriaServerObjectCreated));

                // Register a callback method for notification of server object modification.
                ClientServerConnection.Instance.RegisterTypeClientCallback(typeof(ObjectChangedEventArgs), new string[] { typeof(GarmeriaServer).FullName }, new EventHandler(GarmeriaServerObjectChanged));

                // Register a callback method for notification of server object deletion.
                ClientServerConnection.Instance.RegisterTypeClientCallback(typeof(ObjectDeletedEventArgs), new string[] { typeof(GarmeriaServer).FullName }, new EventHandler(GarmeriaServerObjectDeleted), NotificationReturn.TargetClass);

                // Create Garmeria object on cached GarmeriaServer objects
                String strFilter = "Template=?";
                // The filter asks only for records whose Template is false. The callbacks are
                // already registered at this point; if a server is both reported by a create
                // callback and found here, the create handler's locked lookup keeps it to one
                // wrapper.
                object[] objFilterParams = new object[] { false };
                garmeriaServers = (IDataServiceCollection)
                    ClientServerConnection.Instance.FindCollection(typeof(GarmeriaServer), strFilter, objFilterParams);
                if (garmeriaServers != null && garmeriaServers.Count > 0)
                {
                    garmeriaServers.LoadContainerOnEnumeration = false;

                    for (int I = 0; I < garmeriaServers.Count; ++I)
                    {
                        GarmeriaServer server = (GarmeriaServer)garmeriaServers[I];
                        // Null entries and templates are skipped again even though the filter
                        // already excludes templates.
                        if (server != null && (server.Template == false))
                        {
                            // Exact type equality, so a record whose ClassType is any other type,
                            // a subtype included, gets no wrapper here.
                            if (server.ClassType == typeof(GarmeriaServer))
                            {
                                // Passing null args works because the create handler never reads
                                // args.
                                GarmeriaServerObjectCreated(server, null);
                            }
                            server = null;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // An exception ends the loop where it happened; servers handled before it keep
                // their wrappers, and the rest get none until a later create or change callback
                // for them.
                string strMessage = string.Format(CultureInfo.CurrentCulture,
                          "Exception: GarmeriaCameraServerObject.Static.Initialize(). Exception Details:  {0} ", ex.Message);
                Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, strMessage);
                ServerComponent.ErrorHandler.WriteLogEntry(strMessage, EventLogEntryType.Error);

            }
            finally
            {
                // Reset even on failure, so wrappers built after this point start communication
                // from their constructor.
                _bInitializeInProgress = false;
                if (garmeriaServers != null)
                {
                    garmeriaServers.Dispose();
                }
            }
        }

        /// <summary>
        /// Empties the registry, then removes the three callbacks registered by Initialize; an
        /// exception in any step is logged and skips the steps after it.
        /// </summary>
        public static void UnInitialize()
        {
            try
            {
                Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture, "Enter: GarmeriaCameraServerObject.Static.UnInitialize()"));

                lock (_objectMap)
                {
                    _objectMap.Clear();
                }

                //Unregister the callback method for notification of server object creation.
                ClientServerConnection.Instance.UnregisterClientCallback(typeof(ObjectCreatedEventArgs), new EventHandler(GarmeriaServerObjectCreated));

                //Unregister the callback method for notification of server object modification.
                ClientServerConnection.Instance.UnregisterClientCallback(typeof(ObjectChangedEventArgs), new EventHandler(GarmeriaServerObjectChanged));

                //Unregister the callback method for notification of server object deletion.
                ClientServerConnection.Instance.UnregisterClientCallback(typeof(ObjectDeletedEventArgs), new EventHandler(GarmeriaServerObjectDeleted));
            }
            catch (Exception ex)
            {
                //catching any unhandled exception
                string strMessage = string.Format(CultureInfo.CurrentCulture,
                          "Exception: GarmeriaCameraServerObject.Static.Shutdown() Exception Details: {0} ", ex.Message);
                Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, strMessage);
                ServerComponent.ErrorHandler.WriteLogEntry(strMessage, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// 'GarmeriaServerObjectCreated' static method of the 'GarmeriaServerObject' class
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="args">The EventArgs</param>
        public static void GarmeriaServerObjectCreated(object sender, EventArgs args)
        {
            // Expects the sender to be the GarmeriaServer record itself; args is never read, which
            // lets Initialize and the change handler call this with null.
            GarmeriaServer server = null;
            GarmeriaServerObject objectFound = null;
            try
            {
                if (sender == null)
                {
                    Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture,
                            "Null: GarmeriaCameraServerObject.Static.GarmeriaServerObjectCreated(). 'sender' object null"));
                    return;
                }
                server = (sender as GarmeriaServer);
                if (server == null)
                {
                    Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture,
                            "Null: GarmeriaCameraServerObject.Static.GarmeriaServerObjectCreated(). GarmeriaOutput object not found"));
                    return;
                }
                Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture,
                        "Enter: GarmeriaCameraServerObject.Static.GarmeriaServerObjectCreated(). GarmeriaServer Name: '{0}'", server.Name));
                // Template records never get a wrapper.
                if (server.Template == false)
                {

                    // The lookup and the creation are one step under the lock, so the handler
                    // does nothing when it runs twice for the same ID, even at the same time.
                    lock (_csFindObject)
                    {
                        objectFound = FindObject(server.ObjectID);
                        if (objectFound == null)
                        {
                            // The constructor adds the new wrapper to the map, so the result is
                            // not stored anywhere else here.
                            objectFound = new GarmeriaServerObject(server);

                        }
                    }


                }

            }
            catch (Exception ex)
            {
                string strMessage = string.Format(CultureInfo.InvariantCulture,
                          "Exception: GarmeriaCameraServerObject.Static.GarmeriaCameraObjectCreated(). Exception Details: {0} ", ex.Message);
                Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, strMessage);
                ServerComponent.ErrorHandler.WriteLogEntry(strMessage, EventLogEntryType.Error);
            }
            finally
            {
                server = null;
                objectFound = null;
            }
        }

        /// <summary>
        /// 'GarmeriaServerObjectChanged' static method of the 'GarmeriaServerObject' class
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="args">The EventArgs</param>
        public static void GarmeriaServerObjectChanged(object sender, EventArgs args)
        {
            string oldIPAddress = string.Empty;
            GarmeriaServer server = null;
            ObjectChangedEventArgs eventArgs = null;
            GarmeriaServerObject garmeriaServerObject = null;
            PropertyChangedEventArgs[] changedProperties = null;

            try
            {
                if (sender == null)
                {
                    Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture,
                            "Null: GarmeriaCameraServerObject.Static.GarmeriaServerObjectCreated(). 'sender' object null"));
                    return;
                }

                // Both sender and args must be present; a missing one is traced and the event is
                // ignored.
                if (args == null)
                {
                    Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture,
                            "Null: GarmeriaCameraServerObject.Static.GarmeriaServerObjectCreated(). 'eventArgs' object null"));
                    return;
                }

                server = (sender as GarmeriaServer);
                if (server == null)
                {
                    Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture,
                            "Null: GarmeriaCameraServerObject.Static.GarmeriaServerObjectCreated(). "));
                    return;
                }
                // Cast with as; if args is another EventArgs type this is null, reading
                // ChangedProperties below throws, and the catch logs it.
                eventArgs = (args as ObjectChangedEventArgs);

                Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture,
                        "Enter: GarmeriaCameraServerObject.Static.GarmeriaServerObjectChanged(). GarmeriaServer Name: '{0}'", server.Name));

                if (server.Template == false)
                {

                    garmeriaServerObject = FindObject(server.ObjectID);
                    if (garmeriaServerObject != null)
                    {
                        // The fresh record replaces the held one before the properties are
                        // examined, so ConstructURL and the pass-through properties see the new
                        // IPAddress, RemotePort and Enabled values.
                        garmeriaServerObject._garmeriaServerUnit = server;
                        changedProperties = eventArgs.ChangedProperties;
                        // Collects the need to reconnect over all changed properties, so
                        // communication is restarted at most once, after the loop. Example: an
                        // event carrying Enabled=false and a new RemotePort first terminates
                        // communication for the Enabled entry, then sets this flag for the port,
                        // so communication is started again at the end.
                        bool changed = false;
                        foreach (PropertyChangedEventArgs changedProperty in changedProperties)
                        {
                            // Turning Enabled on only marks a reconnect; turning it off stops
                            // communication at once. NewValue must be a boxed bool, or the cast
                            // throws and the remaining properties and the reconnect are skipped
                            // for the catch.
                            if (changedProperty.Property == "Enabled")
                            {
                                if ((bool)changedProperty.NewValue == true)
                                {
                                    changed = true;
                                }
                                else
                                {
                                    CommunicationManager.TerminateHTTPClientCommunication(server.ObjectID);
                                }
                            }
                            // An address change always stops the current communication, and it is
                            // restarted only if the new value is not null. The old value is used
                            // just for the trace text and stays empty when it is null or not a
                            // string.
                            if (changedProperty.Property == "IPAddress")
                            {
                                Trace.WriteLine("IPAddress has been changed");
                                if (changedProperty.OldValue != null)
                                {
                                    if (changedProperty.OldValue is string)
                                    {
                                        oldIPAddress = (string)changedProperty.OldValue;
                                    }
                                }
                                Trace.WriteLine("Disconnecting from " + oldIPAddress);
                                CommunicationManager.TerminateHTTPClientCommunication(server.ObjectID);
                                if (changedProperty.NewValue != null)
                                {
                                    Trace.WriteLine("Connecting to " + garmeriaServerObject.GarmeriaServerUnit.IPAddress);
                                    changed = true;
                                }

                            }

                            // A change to the port or the credentials forces a reconnect, so the
                            // new values are used.
                            if (changedProperty.Property == "RemotePort")
                            {
                                changed = true;
                            }
                            if (changedProperty.Property == "UserID")
                            {
                                changed = true;
                            }
                            if (changedProperty.Property == "DecodedPassword")
                            {
                                changed = true;
                            }
                            // Online going true clears the Alarmin, Motion and Videoloss states of
                            // each camera on this server that has them set. Online going false
                            // while the server is Enabled marks a reconnect; while Enabled is
                            // false it does not.
                            if (changedProperty.Property == "Online")
                            {
                                if ((bool)changedProperty.NewValue == true)
                                {
                                    GarmeriaCameraObject[] garmeriaCameras = GarmeriaCameraObject.FindCamerabyServer(server.ObjectID);
                                    foreach (GarmeriaCameraObject garmeriaCamera in garmeriaCameras)
                                    {
                                        if (garmeriaCamera.GarmeriaCameraUnit.Alarmin == true)
                                        {
                                            garmeriaCamera.SetAlarmStatus(false);
                                        }
                                        if (garmeriaCamera.GarmeriaCameraUnit.Motion == true)
                                        {
                                            garmeriaCamera.SetMotionStatus(false);
                                        }
                                        if (garmeriaCamera.GarmeriaCameraUnit.Videoloss == true)
                                        {
                                            garmeriaCamera.SetVideoLossStatus(false);
                                        }
                                    }
                                }
                                if ((bool)changedProperty.NewValue == false && server.Enabled == true)
                                {
                                    changed = true;
                                }
                            }

                        }
                        // The URL is rebuilt before communication starts so it uses the address
                        // and port of the record swapped in above.
                        if (changed == true)
                        {
                            garmeriaServerObject.ConstructURL();
                            CommunicationManager.InitializeHttpClientCommunication(server.ObjectID);
                        }
                    }
                    else
                    {
                        // A change for a server with no wrapper is handled as a creation; once
                        // Initialize has finished, that also starts communication.
                        GarmeriaServerObjectCreated(server, null);
                    }

                }

            }

            catch (Exception ex)
            {
                string strMessage = string.Format(CultureInfo.InvariantCulture,
                         "Exception: GarmeriaCameraServerObject.Static.GarmeriaCameraObjectCreated(). Exception Details: {0} ", ex.Message);
                Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, strMessage);
                ServerComponent.ErrorHandler.WriteLogEntry(strMessage, EventLogEntryType.Error);
            }
            finally
            {
                server = null;
                eventArgs = null;
                garmeriaServerObject = null;
                changedProperties = null;
                oldIPAddress = null;
            }
        }
        /// <summary>
        /// 'GarmeriaServerObjectDeleted' static method of the 'GarmeriaServerObject' class
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="args">The EventArgs</param>
        public static void GarmeriaServerObjectDeleted(object sender, EventArgs args)
        {
            // The sender here is the deleted record's ObjectKey, not the record; its first key
            // value is taken as the ObjectID.
            string strMessage = string.Empty;
            ObjectKey objKey = null;
            try
            {
                if (sender == null)
                {
                    Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture,
                            "Null: GarmeriaCameraServerObject.Static.GarmeriaServerObjectCreated(). 'sender' object null"));
                    return;
                }
                objKey = (sender as ObjectKey);
                if (objKey == null)
                {
                    Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture,
                            "Null: GarmeriaCameraServerObject.Static.GarmeriaServerObjectCreated(). Garmeria object not found"));
                    return;
                }
                // Communication is stopped before the wrapper leaves the map. If the first key
                // value is not a boxed int the cast throws, and nothing is removed.
                CommunicationManager.TerminateHTTPClientCommunication((int)objKey.Values[0]);
                Remove((int)objKey.Values[0]);
            }

            catch (Exception ex)
            {
                strMessage = string.Format(CultureInfo.InvariantCulture,
                          "Exception: GarmeriaCameraServerObject.Static.GarmeriaCameraObjectCreated(). Exception Details: {0} ", ex.Message);
                Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, strMessage);
                ServerComponent.ErrorHandler.WriteLogEntry(strMessage, EventLogEntryType.Error);
            }
            finally
            {
                objKey = null;
            }
        }

        #endregion

        /// <summary>
        /// Stores the state locally and sends Online with a matching VideoServerAlarm in one
        /// UpdateObject call: true gives Available, false gives Unavailable. A failure is only
        /// traced, not written to the error log.
        /// </summary>
        public void SetOnlineStatus(bool Online)
        {
            try
            {
                _online = Online;
                if (_online == true)
                {
                    ClientServerConnection.Instance.UpdateObject(_garmeriaServerUnit.ObjectKey, new string[2] { "Online", "VideoServerAlarm" }, new object[2] { Online, VideoServerAlarm.Available });
                }
                else
                {
                    ClientServerConnection.Instance.UpdateObject(_garmeriaServerUnit.ObjectKey, new string[2] { "Online", "VideoServerAlarm" }, new object[2] { Online, VideoServerAlarm.Unavailable });
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
        }
        #endregion

        #region Private Attributes
        private static readonly Object _csFindObjectByIPAddress = new Object();
        /// <summary>
        /// Held across the lookup and the construction in the create handler, so concurrent create
        /// calls for one ID build one wrapper.
        /// </summary>
        private static readonly Object _csFindObject = new Object();
        private string _deviceURL;
        private GarmeriaServer _garmeriaServerUnit;
        private bool _online;
        private bool _isIntialConnection;
        /// <summary>
        /// Starts true, so wrappers constructed before Initialize has run do not start
        /// communication.
        /// </summary>
        private static bool _bInitializeInProgress = true;
        private DateTime _lastKeepAliveTime;
        #endregion
    }

    /// <summary>
    /// Member values are set explicitly, so adding or reordering members does not shift them.
    /// </summary>
    public enum GarmeriaCameraLog
    {
        Deleted = 0
    }
    public enum GarmeriaOutputLog
    {
        Active = 0,
        InActive = 1
    }
}
