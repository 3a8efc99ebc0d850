using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using SoftwareHouse.CrossFire.Common.Core;
using SoftwareHouse.CrossFire.Common.VideoObjects;
using CalmeLio.Object.Garmeria.Objects;

namespace CalmeLio.HardwareInterface.Garmeria.HardwareInterface.Communication
{
    /// <summary>
    /// The CommunicationManager class manages the Garmeria Http communication's client communication life cycle.
    /// </summary>
    public class CommunicationManager
    {
        /// <summary>
        /// Trace switch for this class
        /// </summary>
        private static TraceSwitch GarmeriaTraceSwitch = new TraceSwitch("CommunicationManager", "CommunicationManager Trace Switch");

        /// <summary>
        /// To sync across threads.
        /// </summary>
        private static object _csPresetLock = new object();

        /// <summary>
        /// trace switch
        /// </summary>
        private static TraceSwitch _traceSwitch = new TraceSwitch("CommunicationManager", "CommunicationManager Trace Switch");

        /// <summary>
        /// Used for Logged into Event viewer
        /// </summary>
        internal static readonly ErrorLogger ErrorHandler = new ErrorLogger();

        /// <summary>
        /// List with the communication objects of all servers.
        /// </summary>
        private static Dictionary<int, HttpClientCommunicationManager> _httpClientObjectMap = new Dictionary<int, HttpClientCommunicationManager>();

        /// <summary>
        /// Collection of the Communication client objects.
        /// </summary>
        public static Dictionary<int, HttpClientCommunicationManager> HTTPClientObjectMap
        {
            get
            {
                return _httpClientObjectMap;
            }

            // Replacing the dictionary changes the lock target. Code holding a lock on the old
            // instance does not guard the new one.
            set
            {
                _httpClientObjectMap = value;
            }
        }

        #region Public members

        #region Class Wide Functions
        /// <summary>
        /// Initialize.
        /// Creating the HTTPClientObject for each server.
        /// </summary>
        public static void Initialize()
        {
            foreach (GarmeriaServerObject server in GarmeriaServerObject.FindAllObjects())
            {
                InitializeHttpClientCommunication(server.ObjectID);
            }
        }

        /// <summary>
        /// Unintialize
        /// All the Communication objects will be removed and terminated gracefully.
        /// </summary>
        public static void UnInitialize()
        {
            try
            {
                Trace.WriteLineIf(GarmeriaTraceSwitch.TraceVerbose, String.Format(CultureInfo.InvariantCulture, "Enter: CommunicationManager.Static.UnInitialize()"));

                // A snapshot array, so TerminateHTTPClientCommunication can remove entries during
                // the loop.
                var arrayHTTPClientObjectMap = FindAllObjects(); 
                foreach(HttpClientCommunicationManager httpClObj in arrayHTTPClientObjectMap)
                {
                    TerminateHTTPClientCommunication(httpClObj.ObjectID);
                 }
            }
            catch (Exception ex)
            {
                string errMsg = String.Format(CultureInfo.InvariantCulture, "Exception: CommunicationManager.Static.UnInitialize().  Exception Details: {0}", ex.Message);
                Trace.WriteLineIf(_traceSwitch.TraceVerbose, errMsg);
                if (!(ex is ThreadAbortException))
                {
                    ErrorHandler.WriteLogEntry(errMsg, EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// This method is used to find the HTTPClientCommunicationManager object at the provided index in the list.
        /// </summary>
        /// <param name="objectID"> - Index of the object in the list.</param>
        /// <returns>
        /// HTTPClientCommunicationManager object if found. Otherwise 'null'.
        /// </returns>
        public static object FindObject(int objectID)
        {
            // Every access to the map locks the dictionary instance itself.
            lock (_httpClientObjectMap)
            {
                if (_httpClientObjectMap.ContainsKey(objectID))
                {
                    return _httpClientObjectMap[objectID];
                }
            }
            return null;
        }

        /// <summary>
        /// This method is used to find all HTTPClientCommunicationManager objects in the list.
        /// </summary>
        /// <returns>
        /// Array of HTTPClientCommunicationManager objects. Array size cannot be 'null' but can be '0'.
        /// </returns>
        public static object[] FindAllObjects()
        {
            lock (_httpClientObjectMap)
            {
                return _httpClientObjectMap.Values.ToArray();
            }
        }

        /// <summary>
        /// This method is used to remove an HTTPClientCommunicationManager object from the list.
        /// </summary>
        /// <param name="objectID"> - Index of the object in the list.</param>
        public static void RemoveObject(int objectID)
        {
            lock (_httpClientObjectMap)
            {
                if (_httpClientObjectMap.ContainsKey(objectID))
                {
                    _httpClientObjectMap[objectID] = null;
                    _httpClientObjectMap.Remove(objectID);
                }
            }
        }




        #endregion

        #region HTTPClient Communication related functions
        /// <summary>
        ///   Initialize HTTPClient Communication with the server.
        /// </summary>
        /// <param name="controllerID"> - The server to which this method creates the communication.</param>
        public static void InitializeHttpClientCommunication(int controllerID)
        {
            GarmeriaServerObject garmeriaServerObject = GarmeriaServerObject.FindObject(controllerID);
            if (garmeriaServerObject == null)
            {
                Trace.WriteLineIf(GarmeriaTraceSwitch.TraceVerbose, String.Format(CultureInfo.InvariantCulture, "Null: CommunicationManager.Static.InitializeHttpClientCommunication(). Null Details: 'GarmeriaServerObject' object is null."));
                return;
            }
            HttpClientCommunicationManager httpClientCommunicationManager = null;
            // Any existing manager for this ID is torn down first, so re-initializing replaces it
            // and never runs two streams.
            TerminateHTTPClientCommunication(garmeriaServerObject.ObjectID);
            // Disabled servers get no manager, so their events and presets are ignored.
            if (garmeriaServerObject.Enabled)
            {
                httpClientCommunicationManager = new HttpClientCommunicationManager(garmeriaServerObject);
                httpClientCommunicationManager.ObjectID = controllerID;
                lock (_httpClientObjectMap)
                {
                    // Registered before connecting, so the manager can be found and terminated
                    // even while its reconnect timer retries.
                    _httpClientObjectMap[controllerID] = httpClientCommunicationManager;
                }
                // Called outside the lock because Connect blocks on the network.
                httpClientCommunicationManager.InitializeCommunication();
                
            }
        }

        /// <summary>
        /// Terminate the HTTPClient Communication
        /// To completely abort the communication, terminate all methods and threads.
        /// </summary>
        /// <param name="controllerID">the server to which this function terminates the communication.</param>
        public static void TerminateHTTPClientCommunication(int controllerID)
        {
            try
            {
                 HttpClientCommunicationManager httpClientCommunicationManager = (HttpClientCommunicationManager)CommunicationManager.FindObject(controllerID);

                if (httpClientCommunicationManager != null)
                {
                    Trace.WriteLineIf(GarmeriaTraceSwitch.TraceVerbose, String.Format(CultureInfo.InvariantCulture, "Enter: CommunicationManager.Static.TerminateTCPClientCommunication().garmeriaServerObject Name: '{0}'", httpClientCommunicationManager.garmeriaServerObject.ObjectName));
                    httpClientCommunicationManager.TerminateCommunication();
                    GarmeriaServerObject.FindObject(controllerID);
                    RemoveObject(controllerID);                    
                    httpClientCommunicationManager = null;                    
                }
                else
                {
                    Trace.WriteLineIf(GarmeriaTraceSwitch.TraceVerbose, String.Format(CultureInfo.InvariantCulture, "Enter: CommunicationManager.Static.TerminateTCPClientCommunication(). garmeriaServer ID: '{0}'", controllerID));
                }
            }
            catch (Exception ex)
            {
                string errMsg = String.Format(CultureInfo.CurrentCulture, "Exception: CommunicationManager.Static.TerminateTCPClientCommunication() Exception Details: {0}", ex.Message);

                Trace.WriteLineIf(GarmeriaTraceSwitch.TraceVerbose, errMsg);
                if (!(ex is ThreadAbortException))
                {
                    ErrorHandler.WriteLogEntry(errMsg, EventLogEntryType.Error);
                }
            }
        }

    
        /// <summary>
        /// Call preset 
        /// </summary>
        /// <param name="server"></param>
        /// <param name="camera"></param>
        public static void PerformAction( VideoServer server,VideoCamera camera)
        {
            HttpClientCommunicationManager httpClientCommunicationManager = null;
            // Preset calls for all servers are serialized, and each may block for up to the 2 s
            // request timeout.
            lock (_csPresetLock)
            {
                    httpClientCommunicationManager = FindObject(server.ObjectID) as HttpClientCommunicationManager;
                    if (httpClientCommunicationManager != null)
                    {
                        httpClientCommunicationManager.CallPreset( server, camera);
                    }
            }
        }

        #endregion

        #endregion
    }
}
