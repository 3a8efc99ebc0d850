/*
 * Keeps one wrapper object per non-template GarmeriaCamera in memory, indexed both by camera
 * ObjectID and by server ObjectID plus camera name, and keeps those indexes in step with server
 * notifications. Initialize registers create, change and delete callbacks and then loads the
 * existing cameras through the create handler, while UnInitialize clears both indexes and
 * unregisters the callbacks. The change handler refreshes the wrapped camera, rekeys the name
 * index on renames, clears status when a camera is disabled, and writes journal entries for video
 * loss, input alarm and motion changes. Instance methods push status flags back to the server
 * through ClientServerConnection.UpdateObject.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Diagnostics;
using System.Linq;

using SoftwareHouse.CrossFire.Common.Core;
using SoftwareHouse.CrossFire.Common.DataServiceLayer;
using SoftwareHouse.CrossFire.Common.ClientInterfaceLayer;
using SoftwareHouse.CrossFire.Common.Objects;
using SoftwareHouse.CrossFire.Common.VideoObjects;
using SoftwareHouse.CrossFire.Common.VideoObjectDefinitions;
using SoftwareHouse.CrossFire.Common.Shared;

using CalmeLio.Object.Garmeria.Objects;


namespace CalmeLio.HardwareInterface.Garmeria.HardwareInterface
{
    using Object = System.Object;

    public class GarmeriaCameraObject
    {
        /// <summary>
        /// Holds the same wrapper instances as _serverCameraNameMap. AddDictionary and Remove take
        /// this map's lock first and the name map's lock second, so any new code that needs both
        /// locks should take them in that order.
        /// </summary>
        private static Dictionary<int, GarmeriaCameraObject> _objectMap;  // key = camera ObjectID

        /// <summary>
        /// Inner dictionaries use the default string comparer, so name lookups are exact and
        /// case-sensitive. An inner dictionary stays in place after its last camera is removed.
        /// </summary>
        private static Dictionary<int, Dictionary<string, GarmeriaCameraObject>> _serverCameraNameMap; // key = server ObjectID, inner key = camera name

        private string _deviceURL;
       
        /// <summary>
        /// These three timestamps are written only through their properties. The change handler
        /// reads them, converted with ToLocalTime, as the event time of journal entries.
        /// </summary>
        private DateTime _videoLossTime;

        private DateTime _alarminTime;
        
        private DateTime _cameraMotionTime;

        /// <summary>
        /// Every property except the three timestamps reads through this object, so they all throw
        /// NullReferenceException while it is null, as it is after the parameterless constructor.
        /// </summary>
        private GarmeriaCamera _garmeriaCameraUnit;

        /// <summary>
        /// Constructor
        /// </summary>
        public GarmeriaCameraObject(GarmeriaCamera cameraObject)
        {
            // The unit must be assigned before AddDictionary runs, because AddDictionary keys the
            // name index by obj.ServerID and obj.Name, and both read _garmeriaCameraUnit.
            _garmeriaCameraUnit = cameraObject;
            AddDictionary(cameraObject.ObjectID, this);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public GarmeriaCameraObject()
        {
        }

        /// <summary>
        /// Runs once, before any static member is used, so both maps exist before the first lookup,
        /// add or lock.
        /// </summary>
        static GarmeriaCameraObject()
        {
            _objectMap = new Dictionary<int, GarmeriaCameraObject>();
            _serverCameraNameMap = new Dictionary<int, Dictionary<string, GarmeriaCameraObject>>();
        }

        #region [ Instance Properties ]

        public String CameraName
        {
            get
            {
                return _garmeriaCameraUnit.Name;
            }

        }

        public int ServerID
        {
            get
            {
                return _garmeriaCameraUnit.ServerID;
            }
        }

        public GarmeriaCamera GarmeriaCameraUnit
        {
            get
            {
                return _garmeriaCameraUnit;
            }

            set
            {
                // Replacing the unit does not rekey either map. The name index keeps whatever
                // server ID and name were current when the entry was added.
                _garmeriaCameraUnit = value;
            }
        }

        public int ObjectID
        {

            get
            {
                return _garmeriaCameraUnit.ObjectID;
            }
        }

        /// <summary>
        /// Specifies the name of the Camera
        /// </summary>
        public String Name
        {
            get
            {
                return _garmeriaCameraUnit.Name;
            }
        }

        /// <summary>
        /// VideoLossTime
        /// </summary>
        public DateTime VideoLossTime
        {
            get
            {
                return _videoLossTime;
            }

            set
            {
                _videoLossTime = value;
            }
        }

        /// <summary>
        /// AlarminTime
        /// </summary>
        public DateTime AlarminTime
        {

            get
            {
                return _alarminTime;
            }
            set
            {
                _alarminTime = value;
            }
        }

        /// <summary>
        /// CameraMotionTime
        /// </summary>
        public DateTime CameraMotionTime
        {
            get
            {
                return _cameraMotionTime;
            }
            set
            {
                _cameraMotionTime = value;
            }
        }

        #endregion

        #region [ Instance Functions ]

        /// <summary>
        /// Returns null for an unknown ID. Any exception is traced and also yields null, so callers
        /// cannot tell a failure from a miss.
        /// </summary>
        public static GarmeriaCameraObject FindObject(int objectID)
        {
            GarmeriaCameraObject garmeriaCameraObj = null;
            try
            {
                // Remove calls this while already holding the same lock. C# locks are reentrant
                // for the owning thread, so that nested call does not block.
                lock (_objectMap)
                {
                    if (_objectMap.ContainsKey(objectID))
                        garmeriaCameraObj = _objectMap[objectID];
                    else
                        return null;
                }

                return garmeriaCameraObj;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// A null cameraName makes ContainsKey throw ArgumentNullException, which is caught and
        /// turned into a null result, the same as an unknown server or name.
        /// </summary>
        public static GarmeriaCameraObject FindObjectByCameraNoAndServer(int serverObjectID, string cameraName)
        {
            GarmeriaCameraObject garmeriaCameraObj = null;
            try
            {
                lock (_serverCameraNameMap)
                {
                    if (_serverCameraNameMap.ContainsKey(serverObjectID) && _serverCameraNameMap[serverObjectID].ContainsKey(cameraName))
                        garmeriaCameraObj = _serverCameraNameMap[serverObjectID][cameraName];
                    else
                        return null;
                }

                return garmeriaCameraObj;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Returns a new array, so later adds or removals do not change what the caller holds. For
        /// example, a server with cameras "A" and "B" gives a two-element array in the dictionary's
        /// enumeration order.
        /// </summary>
        public static GarmeriaCameraObject[] FindCamerabyServer(int serverID)
        {
            Dictionary<string, GarmeriaCameraObject> cameraObj = new Dictionary<string, GarmeriaCameraObject>();
            try
            {
                lock (_serverCameraNameMap)
                {
                    if (_serverCameraNameMap.ContainsKey(serverID))
                        cameraObj = _serverCameraNameMap[serverID];
                    // The array is built under the lock, while no camera can be added or renamed.
                    // An unknown server gives an empty array, and null is returned only when an
                    // exception is caught.
                    return cameraObj.Values.ToArray();
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Takes the _objectMap lock and then, through AddServerCameraMapDictionary, the name-map
        /// lock, in the order that Remove also uses.
        /// </summary>
        public static void AddDictionary(int objectID, GarmeriaCameraObject obj)
        {
            lock (_objectMap)
            {
                // The indexer assignment overwrites an existing entry for the same ID instead of
                // throwing, so registering an ID twice keeps only the newest wrapper.
                _objectMap[objectID] = obj;
                AddServerCameraMapDictionary(obj.ServerID, obj.Name, obj);
            }
        }

        /// <summary>
        /// The entry is keyed by obj.ServerID and obj.Name, read from the wrapper's current unit.
        /// The change handler relies on this when it rekeys after a rename.
        /// </summary>
        public static void AddServerCameraMapDictionary(int serverID, string cameraName, GarmeriaCameraObject obj)
        {
            lock (_serverCameraNameMap)
            {
                if (!_serverCameraNameMap.ContainsKey(obj.ServerID))
                    _serverCameraNameMap[obj.ServerID] = new Dictionary<string, GarmeriaCameraObject>();

                // Two cameras with the same name on one server share one key, so the later one
                // replaces the earlier one in this index while both stay in _objectMap.
                _serverCameraNameMap[obj.ServerID][obj.Name] = obj;
            }
        }

        /// <summary>
        /// Removal does nothing when the ID is not tracked. The name entry is dropped under the
        /// wrapper's current Name, so a stale name left by a missed rename stays in the name index.
        /// </summary>
        public static void Remove(int objectID)
        {
            GarmeriaCameraObject garmeriaCameraObj;

            lock (_objectMap)
            {
                // This nested FindObject reenters the _objectMap lock that is already held, so the
                // lookup and the removal below happen as one step for other threads.
                garmeriaCameraObj = FindObject(objectID);
                if (garmeriaCameraObj != null)
                {
                    RemoveServerCameraMap(garmeriaCameraObj.ServerID, garmeriaCameraObj.Name);
                    if (_objectMap.ContainsKey(objectID))
                        _objectMap.Remove(objectID);
                }
            }
        }

        /// <summary>
        /// Removes only the camera's name entry. The server's inner dictionary is kept even when it
        /// becomes empty, so FindCamerabyServer then returns an empty array.
        /// </summary>
        public static void RemoveServerCameraMap(int serverID, string cameraName)
        {

            lock (_serverCameraNameMap)
            {
                if (_serverCameraNameMap.ContainsKey(serverID) && _serverCameraNameMap[serverID].ContainsKey(cameraName))
                    _serverCameraNameMap[serverID].Remove(cameraName);
            }
        }


        /// <summary>
        /// Callbacks are registered before the existing cameras are loaded, so a camera created
        /// during the load still reaches the create handler. That handler skips IDs that are
        /// already mapped.
        /// </summary>
        public static void Initialize()
        {
            int index;
            String queryString;
            object[] queryParams;
            IDataServiceCollection globalCollection = null;
            GarmeriaCamera currentObject;

            try
            {
                Trace.WriteLine(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture, "Enter: GarmeriaCameraServerObject.Static.Initialize()."));

                ClientServerConnection.Instance.RegisterTypeClientCallback(typeof(ObjectCreatedEventArgs), new String[] { typeof(GarmeriaCamera).FullName }, new EventHandler(GarmeriaCameraObjectCreated));
                ClientServerConnection.Instance.RegisterTypeClientCallback(typeof(ObjectChangedEventArgs), new String[] { typeof(GarmeriaCamera).FullName }, new EventHandler(GarmeriaCameraObjectChanged));
                // The delete callback asks for class name and ID only, so
                // GarmeriaCameraObjectDeleted gets an ObjectKey as its sender instead of a camera
                // object.
                ClientServerConnection.Instance.RegisterTypeClientCallback(typeof(ObjectDeletedEventArgs), new String[] { typeof(GarmeriaCamera).FullName }, new EventHandler(GarmeriaCameraObjectDeleted), NotificationReturn.ClassNameAndID);

                // The query has one parameter, false, so only non-template cameras are requested.
                // The loop below still checks Template on each item.
                queryString = "Template=?";
                queryParams = new object[] { false };

                globalCollection = ClientServerConnection.Instance.FindCollection(typeof(GarmeriaCamera), queryString, queryParams) as IDataServiceCollection;
                if (globalCollection != null && globalCollection.Count > 0)
                {
                    // The flag is set before indexing into the collection, so each loaded item
                    // carries its container contents.
                    globalCollection.LoadContainerOnEnumeration = true;

                    for (index = 0; index < globalCollection.Count; index++)
                    {
                        currentObject = globalCollection[index] as GarmeriaCamera;
                        // Exact type equality means that objects whose ClassType is a subclass of
                        // GarmeriaCamera are not wrapped here.
                        if (currentObject != null && !currentObject.Template && currentObject.ClassType == typeof(GarmeriaCamera))
                        {
                            // A null EventArgs is passed because the create handler reads only its
                            // sender.
                            GarmeriaCameraObjectCreated(currentObject, null);
                            currentObject.Dispose();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                String errorMessage = string.Format(CultureInfo.CurrentCulture, "Exception: GarmeriaCameraServerObject.Static.Initialize(). Exception Details:  {0} ", ex.Message);
                Trace.WriteLine(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, errorMessage);
                ServerComponent.ErrorHandler.WriteLogEntry(errorMessage, System.Diagnostics.EventLogEntryType.Error);
            }
            finally
            {
                // Disposed on every path, an empty or failed load included.
                if (globalCollection != null)
                    globalCollection.Dispose();
            }
        }

        /// <summary>
        /// Exceptions from clearing or from unregistering are logged and not rethrown, so shutdown
        /// continues.
        /// </summary>
        public static void UnInitialize()
        {

            try
            {
                Trace.WriteLine(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture, "Enter: GarmeriaCameraServerObject.Static.UnInitialize()"));

                lock (_objectMap)
                {
                    // Both maps are cleared, so no name lookup finds a camera after shutdown.
                    _objectMap.Clear();
                }
                lock (_serverCameraNameMap)
                {
                    _serverCameraNameMap.Clear();
                }

                // A new delegate for the same static method compares equal to the one that was
                // registered, so each call removes the handler added in Initialize.
                ClientServerConnection.Instance.UnregisterClientCallback(typeof(ObjectCreatedEventArgs), new EventHandler(GarmeriaCameraObjectCreated));
                ClientServerConnection.Instance.UnregisterClientCallback(typeof(ObjectChangedEventArgs), new EventHandler(GarmeriaCameraObjectChanged));
                ClientServerConnection.Instance.UnregisterClientCallback(typeof(ObjectDeletedEventArgs), new EventHandler(GarmeriaCameraObjectDeleted));
            }
            catch (Exception ex)
            {
                String errorMessage = string.Format(CultureInfo.CurrentCulture, "Exception: GarmeriaCameraServerObject.Static.Shutdown() Exception Details: {0} ", ex.Message);
                Trace.WriteLine(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, errorMessage);
                ServerComponent.ErrorHandler.WriteLogEntry(errorMessage, System.Diagnostics.EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// A template camera, or a camera that is already in the map, is ignored. Only a newly
        /// wrapped camera has its alarm, motion and video loss flags pushed to false.
        /// </summary>
        public static void GarmeriaCameraObjectCreated(Object sender, EventArgs args)
        {

            GarmeriaCamera camera = null;
            GarmeriaCameraObject GarmeriaCameraObj = null;

            try
            {
                if (sender == null)
                {
                    Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture, "Null: GarmeriaCameraObject.Static.GarmeriaCameraObjectCreated(). 'sender' object null"));
                    return;
                }

                camera = sender as GarmeriaCamera;
                if (camera == null)
                {
                    Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture, "Null: GarmeriaCameraObject.Static.GarmeriaCameraObjectCreated().. GarmeriaCamera object not found"));
                    return;
                }

                Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture, "Enter: GarmeriaCameraObject.Static.GarmeriaCameraObjectCreated().. GarmeriaCamera Name: '{0}'", camera.Name));

                if (!camera.Template)
                {
                    // When the ID is already mapped, GarmeriaCameraObj stays null, so the status
                    // reset below is skipped for that camera.
                    if (FindObject(camera.ObjectID) == null)
                    {
                        GarmeriaCameraObj = new GarmeriaCameraObject(camera);
                    }
                    if (GarmeriaCameraObj != null)
                    {
                        //It is necessary to reset the property set, otherwise if the property is already set to 
                        //'false' the server component will log a warning that the property was not being updated.

                        GarmeriaCameraObj.SetAlarmStatus(false);
                        GarmeriaCameraObj.SetMotionStatus(false);
                        GarmeriaCameraObj.SetVideoLossStatus(false);
                    }
                }
            }
            catch (Exception ex)
            {
                String errorMessage = string.Format(CultureInfo.InvariantCulture, "Exception: GarmeriaCameraServerObject.Static.GarmeriaCameraObjectCreated(). Exception Details: {0} ", ex.Message);
                Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, errorMessage);
                ServerComponent.ErrorHandler.WriteLogEntry(errorMessage, System.Diagnostics.EventLogEntryType.Error);
            }
            finally
            {
                camera = null;
                GarmeriaCameraObj = null;
            }
        }

        /// <summary>
        /// An unmapped camera is handed to the create handler instead of being processed as a
        /// change. A mapped camera has its unit refreshed, and then each changed property is
        /// checked against each branch in turn.
        /// </summary>
        public static void GarmeriaCameraObjectChanged(Object sender, EventArgs args)
        {

            GarmeriaCamera camera = null;
            GarmeriaCameraObject GarmeriaCameraObj = null;
            GarmeriaServerObject serverObj = null;
            GarmeriaCamera cameraObject = null;
            ActionItem action = null;
            ScheduleItem schedule = null;
            ObjectChangedEventArgs changedObj = null;
            PropertyChangedEventArgs[] changedObjPropertyList = null;
            String errorMessage;

            try
            {
                if (sender == null)
                {
                    Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture, "Null: GarmeriaCameraObject.Static.GarmeriaServerObjectChanged(). 'sender' object null"));
                    return;
                }

                if (args == null)
                {
                    Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture, "Null: GarmeriaCameraObject.Static.GarmeriaServerObjectChanged(). 'eventArgs' object null"));
                    return;
                }

                camera = sender as GarmeriaCamera;
                if (camera == null)
                {
                    Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture, "Null: GarmeriaCameraObject.Static.GarmeriaServerObjectChanged().  object not found"));
                    return;
                }

                // The cast to ObjectChangedEventArgs is not checked for null. Other argument types
                // end with an exception that the catch block logs.
                changedObj = args as ObjectChangedEventArgs;
                Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture, "Enter: GarmeriaCameraObject.Static.GarmeriaServerObjectChanged(). GarmeriaOutput Name: '{0}'", camera.Name));

                if (!camera.Template)
                {
                    // The refreshed unit is stored on the wrapper, so every later read of Name,
                    // ServerID or ObjectKey sees the server's current values.
                    GarmeriaCameraObj = FindObject(camera.ObjectID);
                    if (GarmeriaCameraObj != null)
                    {
                        //update the main unit
                        GarmeriaCameraObj._garmeriaCameraUnit = ClientServerConnection.Instance.FindObject(camera.ObjectKey, true) as GarmeriaCamera;
                        // The refreshed unit must be in place before the loop, because the Name
                        // branch rekeys under GarmeriaCameraObj.Name, which reads that unit.
                        changedObjPropertyList = changedObj.ChangedProperties;
                        serverObj = GarmeriaServerObject.FindObject(camera.ServerID);
                        // When the owning server is not tracked, the handler returns before any
                        // property is handled, including the Name rekey.
                        if (serverObj == null)
                            return;
                        foreach (PropertyChangedEventArgs propertyChangedEvent in changedObjPropertyList)
                        {
                            //if the camera is no longer enabled then reset alarm, motion and video loss to clear status
                            if (propertyChangedEvent.Property == "Enabled" && serverObj.GarmeriaServerUnit.Enabled && !(Boolean)propertyChangedEvent.NewValue)
                            {
                                // The reset runs only when Enabled changes to false while the
                                // server unit is enabled. Each reset writes the status properties
                                // back through UpdateObject.
                                GarmeriaCameraObj.SetAlarmStatus(false);
                                GarmeriaCameraObj.SetMotionStatus(false);
                                GarmeriaCameraObj.SetVideoLossStatus(false);
                            }

                            // The old key comes from OldValue and the new key from the refreshed
                            // unit's Name, so a rename from "Lobby" to "Gate" moves the entry from
                            // "Lobby" to "Gate" for the same server.
                            if (propertyChangedEvent.Property == "Name")
                            {
                                //adding the new name to the Map
                                RemoveServerCameraMap(GarmeriaCameraObj.ServerID, (String)propertyChangedEvent.OldValue);
                                AddServerCameraMapDictionary(GarmeriaCameraObj.ServerID, GarmeriaCameraObj.Name, GarmeriaCameraObj);
                            }

                            // A true NewValue journals a video loss and false journals a cleared
                            // entry. Both use the stored VideoLossTime, converted with
                            // ToLocalTime.
                            if (propertyChangedEvent.Property == "Videoloss" && serverObj.GarmeriaServerUnit.Enabled)
                            {
                                if ((Boolean)propertyChangedEvent.NewValue)
                                    GarmeriaJournalLog.JournalCameraObjectStateChanged(GarmeriaCameraObj._garmeriaCameraUnit, JournalLogNetVideoActivityCode.NetVideoCameraVideoLoss, GarmeriaCameraObj.VideoLossTime.ToLocalTime());
                                else
                                    GarmeriaJournalLog.JournalCameraObjectStateChanged(GarmeriaCameraObj._garmeriaCameraUnit, JournalLogNetVideoActivityCode.NetVideoCameraVideoLossCleared, GarmeriaCameraObj.VideoLossTime.ToLocalTime());
                            }

                            if (propertyChangedEvent.Property == "Alarmin" && serverObj.GarmeriaServerUnit.Enabled)
                            {
                                //Journal an alarm event if input alarm is enabled
                                bool isInputAlarmEnabled = false;

                                // A fresh copy of the camera is fetched. Input alarms are
                                // journaled only when this copy is enabled and at least one
                                // ActionItem in its container has PropertyName "VideoCameraAlarm",
                                // PropertyValue "4" and an active schedule.
                                cameraObject = (ClientServerConnection.Instance.FindObject(GarmeriaCameraObj._garmeriaCameraUnit.ObjectKey, true) as GarmeriaCamera);
                                if (cameraObject != null && cameraObject.Enabled)
                                {
                                    if (cameraObject.Container != null && cameraObject.Container.Count > 0)
                                    {
                                        for (int index = 0; index < cameraObject.Container.Count; index++)
                                        {
                                            if (cameraObject.Container[index] != null && cameraObject.Container[index] is ActionItem)
                                            {
                                                action = cameraObject.Container[index] as ActionItem;

                                                if (action.PropertyName == "VideoCameraAlarm")
                                                {
                                                    // Each matching action costs one schedule lookup by
                                                    // ScheduleID. The loop does not stop at the first
                                                    // match.
                                                    schedule = ClientServerConnection.Instance.FindObject(typeof(ScheduleItem), "ObjectID = ?", new object[] { action.ScheduleID }, false) as ScheduleItem;
                                                    if (schedule != null && schedule.Active && action.PropertyValue == "4")
                                                    {
                                                        isInputAlarmEnabled = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // When no qualifying action was found, the Alarmin change is not
                                // journaled at all, whether it is set or cleared.
                                if (isInputAlarmEnabled)
                                {
                                    if ((Boolean)propertyChangedEvent.NewValue)
                                        GarmeriaJournalLog.JournalCameraObjectStateChanged(GarmeriaCameraObj._garmeriaCameraUnit, JournalLogNetVideoActivityCode.NetVideoCameraInputAlarm, GarmeriaCameraObj.AlarminTime.ToLocalTime());
                                    else
                                        GarmeriaJournalLog.JournalCameraObjectStateChanged(GarmeriaCameraObj._garmeriaCameraUnit, JournalLogNetVideoActivityCode.NetVideoCameraInputAlarmCleared, GarmeriaCameraObj.AlarminTime.ToLocalTime());
                                }
                            }

                            if (propertyChangedEvent.Property == "Motion" && serverObj.GarmeriaServerUnit.Enabled)
                            {
                                //Journal motion event if motion is enabled
                                bool isMotionEnabled = false;

                                // The same check as in the Alarmin branch, except that the
                                // action's PropertyValue must be "2". The stored CameraMotionTime
                                // becomes the journal time.
                                cameraObject = (ClientServerConnection.Instance.FindObject(GarmeriaCameraObj._garmeriaCameraUnit.ObjectKey, true) as GarmeriaCamera);
                                if (cameraObject != null && cameraObject.Enabled)
                                {
                                    if (cameraObject.Container != null && cameraObject.Container.Count > 0)
                                    {
                                        for (int index = 0; index < cameraObject.Container.Count; index++)
                                        {
                                            if (cameraObject.Container[index] != null && cameraObject.Container[index] is ActionItem)
                                            {
                                                action = cameraObject.Container[index] as ActionItem;

                                                if (action.PropertyName == "VideoCameraAlarm")
                                                {
                                                    schedule = ClientServerConnection.Instance.FindObject(typeof(ScheduleItem), "ObjectID = ?", new object[] { action.ScheduleID }, false) as ScheduleItem;
                                                    if (schedule != null && schedule.Active && action.PropertyValue == "2")
                                                    {
                                                        isMotionEnabled = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                if (isMotionEnabled)
                                {
                                    if ((Boolean)propertyChangedEvent.NewValue)
                                        GarmeriaJournalLog.JournalCameraObjectStateChanged(GarmeriaCameraObj._garmeriaCameraUnit, JournalLogNetVideoActivityCode.NetVideoCameraMotionStart, GarmeriaCameraObj.CameraMotionTime.ToLocalTime());
                                    else
                                        GarmeriaJournalLog.JournalCameraObjectStateChanged(GarmeriaCameraObj._garmeriaCameraUnit, JournalLogNetVideoActivityCode.NetVideoCameraMotionEnd, GarmeriaCameraObj.CameraMotionTime.ToLocalTime());
                                }
                            }
                        }
                    }
                    else
                    {
                        // The create handler wraps the camera and pushes false alarm, motion and
                        // video loss flags.
                        GarmeriaCameraObjectCreated(camera, null);
                    }
                }

            }
            catch (Exception ex)
            {
                errorMessage = string.Format(CultureInfo.InvariantCulture, "Exception: GarmeriaCameraServerObject.Static.GarmeriaCameraObjectCreated(). Exception Details: {0} ", ex.Message);
                Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, errorMessage);
                ServerComponent.ErrorHandler.WriteLogEntry(errorMessage, System.Diagnostics.EventLogEntryType.Error);
            }
            finally
            {
                camera = null;
                GarmeriaCameraObj = null;
                serverObj = null;
                cameraObject = null;
                action = null;
                schedule = null;
                changedObj = null;
                changedObjPropertyList = null;
            }
        }

        public static void GarmeriaCameraObjectDeleted(Object sender, EventArgs args)
        {

            ObjectKey objectKey = null;

            try
            {
                if (sender == null)
                {
                    Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture, "Null: GarmeriaCameraObject.Static.GarmeriaServerObjectDeleted(). 'sender' object null"));
                    return;
                }

                // The sender is an ObjectKey because the delete callback was registered with
                // NotificationReturn.ClassNameAndID.
                objectKey = sender as ObjectKey;
                if (objectKey == null)
                {
                    Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, string.Format(CultureInfo.InvariantCulture, "Null: GarmeriaCameraObject.Static.GarmeriaServerObjectDeleted(). GarmeriaCamera object not found"));
                    return;
                }

                // The first key value is taken as the camera ObjectID. A non-int value throws, and
                // the catch block logs it.
                Remove((int)objectKey.Values[0]);

            }
            catch (Exception ex)
            {
                String errorMessage = string.Format(CultureInfo.InvariantCulture, "Exception: GarmeriaCameraServerObject.Static.GarmeriaCameraObjectCreated(). Exception Details: {0} ", ex.Message);
                Trace.WriteLineIf(ServerComponent.GarmeriaTraceSwitch.TraceVerbose, errorMessage);
                ServerComponent.ErrorHandler.WriteLogEntry(errorMessage, System.Diagnostics.EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Writes only the Videoloss property. Failures are traced and not rethrown, so callers
        /// such as the create handler carry on.
        /// </summary>
        public void SetVideoLossStatus(bool VideoLoss)
        {
            try
            {
                if (VideoLoss)
                    ClientServerConnection.Instance.UpdateObject(_garmeriaCameraUnit.ObjectKey, new String[] { "Videoloss" }, new Object[] { VideoLoss});
                else
                    ClientServerConnection.Instance.UpdateObject(_garmeriaCameraUnit.ObjectKey, new String[] { "Videoloss" }, new Object[] { VideoLoss});
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
        }

        public void SetAlarmStatus(bool Alarm)
        {
            try
            {
                // Alarmin and VideoCameraAlarm are written in one update. True pairs with
                // VideoCameraAlarm.Alarmin and false with VideoCameraAlarm.Alarminout.
                if (Alarm)
                    ClientServerConnection.Instance.UpdateObject(_garmeriaCameraUnit.ObjectKey, new String[] { "Alarmin", "VideoCameraAlarm" }, new Object[] { Alarm, VideoCameraAlarm.Alarmin});
                else
                    ClientServerConnection.Instance.UpdateObject(_garmeriaCameraUnit.ObjectKey, new String[] { "Alarmin", "VideoCameraAlarm" }, new Object[] { Alarm, VideoCameraAlarm.Alarminout});
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
        }

        public void SetMotionStatus(bool Motion)
        {
            try
            {
                // Motion and VideoCameraAlarm are written together. True pairs with
                // VideoCameraAlarm.Motion and false with VideoCameraAlarm.Alarminout, the same
                // value the alarm reset writes.
                if (Motion)
                    ClientServerConnection.Instance.UpdateObject(_garmeriaCameraUnit.ObjectKey, new String[] { "Motion", "VideoCameraAlarm" }, new Object[] { Motion , VideoCameraAlarm.Motion});
                else
                    ClientServerConnection.Instance.UpdateObject(_garmeriaCameraUnit.ObjectKey, new String[] { "Motion", "VideoCameraAlarm" }, new Object[] { Motion , VideoCameraAlarm.Alarminout});
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
        }

        public void DoCameraPreset(int preset)
        {

        }

        /// <summary>
        /// Returns an empty string when the owning server is not tracked or when the lookup throws,
        /// so callers should check for an empty string and not for null.
        /// </summary>
        public string GetCameraServerIPAddress()
        {
            string ipAddress = string.Empty;
            try
            {
                GarmeriaServerObject serverObj = GarmeriaServerObject.FindObject(this.ServerID);
                if (serverObj != null)
                    ipAddress = serverObj.GarmeriaServerUnit.IPAddress;
                serverObj = null;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
            return ipAddress;
        }
        #endregion
    }
}
