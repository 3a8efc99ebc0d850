/*
 * Adapts Garmeria video servers and cameras to the CrossFire video framework and records their
 * activity in the CrossFire journal. ObjectProcessor overrides the base processor's hooks: a
 * server poll driven by a heartbeat flag and the communication manager's connection state,
 * recording flags on cameras, presets passed to the communication manager, and connect or
 * disconnect handlers that persist the server's status and then journal it. GarmeriaJournalLog is
 * a static helper that keeps one shared journal object. Under a single lock, each of its methods
 * resets that object, fills it with one message and sends it through the client interface engine's
 * "Notify" service request. The lock matters because each message is built on the same object, so
 * two callers must never fill it at the same time.
 */
using System; 
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Net;
using System.Collections.Concurrent;
using CalmeLio.Object.Garmeria.Objects;
using SoftwareHouse.CrossFire.Server.VideoServerComponent;
using SoftwareHouse.CrossFire.Common.VideoObjects;
using CalmeLio.HardwareInterface.Garmeria.HardwareInterface.Communication;
#region Software House Includes
using SoftwareHouse.CrossFire.Common.ClientInterfaceLayer;
using SoftwareHouse.CrossFire.Common.Core;
using SoftwareHouse.CrossFire.Common.DataServiceLayer;
using SoftwareHouse.CrossFire.Common.ObjectDefinitions;
using SoftwareHouse.CrossFire.Common.Shared;
using SoftwareHouse.CrossFire.Common.VideoObjectDefinitions;
using JournalLog = SoftwareHouse.CrossFire.Common.Objects.JournalLog;
using SoftwareHouse.CrossFire.Common.Objects;
#endregion

using System.Net.NetworkInformation;
using System.Threading;
using CalmeLio.HardwareInterface.Garmeria.HardwareInterface.Journal;

namespace CalmeLio.HardwareInterface.Garmeria.HardwareInterface
{
    /// <summary>
    /// ObjectProcessor
    /// </summary>
    internal class ObjectProcessor : VideoObjectProcessor
    {

        private VideoCamera Camera;
        private int _preAlarmTime; // Pre alarm time
        private int _postAlarmTime;// Post alarm time
        private object _csServerPollLock = new object();

        /// <summary>
        /// Hands the base processor the Garmeria server and camera types; the constructor has no
        /// other setup.
        /// </summary>
        public ObjectProcessor()
            : base(typeof(GarmeriaServer),
                     typeof(GarmeriaCamera))
        { 

        }
        /// <summary>
        /// ping
        /// </summary>
        /// <param name="ipaddress"></param>
        /// <returns></returns>
        private bool PingDevice(IPAddress ipaddress)
        {
            // Sends one ICMP echo and returns true only when the reply status is Success; any
            // other status, such as a timeout, gives false, and any exception thrown by Ping is
            // caught and also gives false.
            try
            {                
                bool retVal = false;
                PingReply reply;
                // The Ping is disposed as soon as Send returns, and only the reply is kept for the
                // status check below.
                using (Ping pingSender = new Ping())
                {
                    reply = pingSender.Send(ipaddress);
                }

                if (reply.Status == IPStatus.Success)
                    retVal = true;

                return retVal;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// The server counts as online only while the static heartbeat flag is set. If it is set
        /// and the communication manager for this server is an HttpClientCommunicationManager, that
        /// manager's Connected value decides the result. If no such manager is found, the result
        /// falls back to the heartbeat value, which is true at that point. A null server or any
        /// exception gives false.
        /// </summary>
        protected override bool DoServerPoll(VideoServer server)
        {
            if (server == null)
                return false;

            try
            {                
                if(ServerComponent._heartbeat == true)
                {
                    // The lookup uses the server's ObjectID, and the "as" cast yields null for a
                    // missing manager or a manager of another type; both cases fall through to the
                    // heartbeat value.
                    HttpClientCommunicationManager mgr = CommunicationManager.FindObject(server.ObjectID) as HttpClientCommunicationManager;
                    if (mgr != null)
                        return mgr.Connected;
                }

                return ServerComponent._heartbeat;                
            }
            catch (Exception e)
            {
                Trace.WriteLine("DoServerPoll gave error:{0}", e.Message);
                return false;
            }            
        }

        /// <summary>
        /// Stores both alarm times in fields and marks the camera as recording; it starts no
        /// capture itself. Exceptions are only traced, so the caller never sees a failure.
        /// </summary>
        protected override void DoCameraRecord(VideoCamera camera, VideoServer server, int postAlarmTime, int preAlarmTime)
        {
            try
            {
                Trace.WriteLine("DoCameraRecord called");
                _postAlarmTime = postAlarmTime;
                _preAlarmTime = preAlarmTime;
                // Moves back from now by the pre-alarm time. With a pre-alarm time of 10, the
                // result is 10 seconds ago, and a negative value would move the time forward
                // instead.
                DateTime newTime = DateTime.Now.AddSeconds((preAlarmTime * -1));
                // The flag is set only when the previous recording ended before the pre-alarm
                // window began. With a pre-alarm time of 10: a RecordEndTime 15 seconds ago is
                // older than 10 seconds ago, so Recording becomes true; a RecordEndTime 5 seconds
                // ago is inside the window, so the flag is left unchanged.
                if (newTime > camera.RecordEndTime)
                {                    
                    camera.Recording = true;
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("DoCameraRecord gave error:{0}", e.Message);
            }            
        }

        /// <summary>
        /// Clears the recording flag when it is set and always reports success; the camera is
        /// dereferenced without a null check.
        /// </summary>
        protected override bool DoEndCameraRecord(VideoCamera camera)
        {
            if (camera.Recording)
            {
                camera.Recording = false;
            }
            return true;
        }

        /// <summary>
        /// The move to a preset is handed entirely to the communication manager, which receives
        /// both the server and the camera. Failures are traced and not rethrown.
        /// </summary>
        protected override void DoCameraPreset(VideoServer server, VideoCamera camera)
        {
            try
            {
                Trace.WriteLine("DoCameraPreset called");
                CommunicationManager.PerformAction(server, camera);                
            }
            catch (Exception e)
            {
                Trace.WriteLine("DoCameraPreset gave error:{0}", e.Message);
            }            
        }

        /// <summary>
        /// Marks the server online with communication restored, resets its cameras' properties,
        /// persists the server and journals the restore. The steps run in that order so that the
        /// persisted object already carries the new flags. The journal entry is written only when
        /// the persist returns no fault, so the journal never reports a state that failed to save.
        /// A null server does nothing.
        /// </summary>
        public override void ServerConnect(VideoServer videoServerObj)
        {
            try
            {
                if (videoServerObj != null)
                {
                    videoServerObj.Online = true;
                    videoServerObj.Commloss = false;
                    videoServerObj.CommRestore = true;
                    videoServerObj.VideoServerAlarm = VideoServerAlarm.CommunicationRestored;
                    ResetCameraProperties(videoServerObj);
                    // The second argument passed to PersistObject is null; the returned
                    // ServerResult is read at once for its Fault.
                    ServerResult serverResult = ClientServerConnection.Instance.PersistObject(videoServerObj, null);
                    if (serverResult.Fault == null)
                    {
                        base.WriteToServerJournalLog(videoServerObj, JournalLogNetVideoActivityCode.ServerCommunicationsRestored);
                    }
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("ServerConnect gave error:{0}", e.Message);
            }
        }

        /// <summary>
        /// Mirror image of ServerConnect: the server is marked offline with communication lost, its
        /// cameras are reset, and it is persisted. ServerCommunicationLost is journaled only when
        /// the persist reports no fault. Exceptions are traced and swallowed.
        /// </summary>
        public override void ServerDisconnect(VideoServer videoServerObj)
        {
            try
            {
                if (videoServerObj != null)
                {
                    videoServerObj.Online = false;
                    videoServerObj.Commloss = true;
                    videoServerObj.CommRestore = false;
                    videoServerObj.VideoServerAlarm = VideoServerAlarm.CommunicationLost;
                    ResetCameraProperties(videoServerObj);
                    ServerResult serverResult = ClientServerConnection.Instance.PersistObject(videoServerObj, null);
                    if (serverResult.Fault == null)
                    {
                        base.WriteToServerJournalLog(videoServerObj, JournalLogNetVideoActivityCode.ServerCommunicationLost);
                    }
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("ServerDisconnect gave error:{0}", e.Message);
            }
        }
    }
}
namespace CalmeLio.HardwareInterface.Garmeria.HardwareInterface
{
    #region Using Directives

    using System;
    using System.Globalization;

    using SoftwareHouse.CrossFire.Common.ClientInterfaceLayer;
    using SoftwareHouse.CrossFire.Common.Core;
    using SoftwareHouse.CrossFire.Common.DataServiceLayer;
    using SoftwareHouse.CrossFire.Common.Objects;
    using SoftwareHouse.CrossFire.Common.ObjectDefinitions;
    using SoftwareHouse.CrossFire.Common.Shared;
    using CalmeLio.HardwareInterface.Garmeria.HardwareInterface;
    using CalmeLio.Object.Garmeria.Objects;
    using CalmeLio.HardwareInterface.Garmeria.HardwareInterface.Journal;
    using CalmeLio.HardwareInterface.Garmeria.HardwareInterface.Communication;

    #endregion
    /// <summary>
    /// Static journal writer shared by the whole interface. Every public method takes _lock for its
    /// full build-and-send sequence on the single _journalLog, and catches all exceptions so that
    /// journaling never throws to its caller.
    /// </summary>
    internal static class GarmeriaJournalLog
    {
        #region Variables

        private static bool _shutDownFlag = false;

        /// <summary>
        /// The one journal object reused for every message. ResetMessage clears the previous
        /// message before each reuse, and the object is created lazily when Initialize did not
        /// produce one.
        /// </summary>
        private static IJournalLog _journalLog;

        /// <summary>
        /// Synchronization object
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// Server item map as Database object map
        /// </summary>
        private static IDataServiceCollection _serverMap = null;

        #endregion

        #region Constructor / Deconstructor

        /// <summary>
        /// JournalLogManager
        /// </summary>
        static GarmeriaJournalLog()
        {
            // The static constructor runs once, before first use of the class, so the journal
            // object is normally created up front.
            Initialize();
        }

        /// <summary>
        /// Creates the journal object through GarmeriaCommunicationManager's data service
        /// connection and clears the shutdown flag. On failure it only traces the error, which
        /// leaves _journalLog null. The journaling methods then create the object through
        /// ClientServerConnection.Instance on their next call.
        /// </summary>
        public static void Initialize()
        {
            try
            {
                _shutDownFlag = false;

                //create a new journal object
                _journalLog = GarmeriaCommunicationManager.DataServiceConnection.CreateObject(typeof(JournalLog)) as IJournalLog;
            }
            catch (Exception e)
            {
                string log = string.Format(CultureInfo.CurrentCulture, "Exception: JournalLogManager.Static.Initialize(). Exception Details: {0}", e.Message);
                Trace.WriteLine(log);
            }
        }

        #endregion

        #region API
               
        /// <summary>
        /// Journal Manual Action event
        /// </summary>
        /// <param name="action">Manual action object</param>
        /// <param name="state">Action state</param>
        /// <param name="code">Code name</param>
        /// <param name="targetKey">The target object key</param>
        /// <param name="targetName">The target object name</param>
        public static void JournalManualAction(ManualAction action, ManualActionStatus state, JournalLogActionCode code, ObjectKey targetKey, string targetName)
        {
            // Builds an action journal message from a manual action's status. Cancelled and Denied
            // become ActionCanceledByOperator, and Failed becomes ActionFailed; in both cases the
            // caller's code name is kept as denial text. Any other state keeps the caller's code.
            // The message is sent only when the resulting code is not ActionCanceledByOperator.
            try
            {
                // True only for Executed; it decides below whether a start time is added.
                bool executed = (state == ManualActionStatus.Executed);
                JournalLogActionCode journalCode;              
                int codeNumber;              
                string codeText = string.Empty;

                lock (_lock)
                {
                    // Cancelled and Denied are mapped to the same code. Because of the final check
                    // before sending, these two states fill the journal object but never send it.
                    if (state == ManualActionStatus.Cancelled || state == ManualActionStatus.Denied)
                    {
                        journalCode = JournalLogActionCode.ActionCanceledByOperator;
                        codeText = code.ToString();
                        executed = false;
                    }
                    else if (state == ManualActionStatus.Failed)
                    {
                        journalCode = JournalLogActionCode.ActionFailed;                        
                        codeText = code.ToString();
                    }
                    else
                    {
                        journalCode = code;                        
                    }
                   
                    // The journal object is created lazily on first use, or the old message is
                    // cleared so that none of its items carry over into this one.
                    if (_journalLog == null)
                    {
                        _journalLog = ClientServerConnection.Instance.CreateObject(typeof(JournalLog)) as IJournalLog;
                    }
                    else
                    {
                        _journalLog.ResetMessage();
                    }

                    #region Message properties

                    _journalLog.MessageType = JournalLogMessageTypes.ActionJournalLog.ToString();
                    _journalLog.MessageTypeId = (int)JournalLogMessageTypes.ActionJournalLog;

                    // Action messages are written as non-partitioned.
                    _journalLog.PartitionIDRule = JournalPartitionRule.NonPartitioned;

                    // Set the current UTC time
                    _journalLog.MessageUTC = DateTime.UtcNow;
                    _journalLog.MessageDateTime = DateTime.Now;

                    // Set rest of the UTC fields
                    _journalLog.ServerUTC = DateTime.UtcNow;
                    _journalLog.ServerDateTime = DateTime.Now;
                    _journalLog.PrimaryObjectKey = action.ObjectKey;
                    _journalLog.PrimaryObjectName = action.Name;
                    _journalLog.SecondaryObjectKey = targetKey;
                    _journalLog.SecondaryObjectName = targetName;
                    #endregion

                    #region Message Items
                    // For PresetFailedTimeBetween, the action's start and end times are both
                    // added, so the journal shows the time window involved.
                    if (journalCode == JournalLogActionCode.PresetFailedTimeBetween)
                    {
                        _journalLog.AddMessageItem(JournalXmlTagManualAction.StartTime.ToString(), action.StartTime);
                        _journalLog.AddMessageItem(JournalXmlTagManualAction.EndTime.ToString(), action.EndTime);
                    }
                    // For operator cancellations and failures, the action's own class type is
                    // recorded along with the original code text as denial information. Otherwise
                    // the target's class type is recorded, plus the start time when the action was
                    // executed.
                    if (journalCode == JournalLogActionCode.ActionCanceledByOperator
                        || journalCode == (JournalLogActionCode.ActionFailed))
                    {
                        _journalLog.AddObjectType(JournalXmlTagManualAction.ActionName.ToString(), action.ObjectKey.ClassType);
                        _journalLog.AddMessageItem(JournalXmlTagManualAction.DenialInformation.ToString(), codeText);
                    }
                    else
                    {
                        _journalLog.AddObjectType(JournalXmlTagManualAction.ActionName.ToString(), targetKey.ClassType);
                        if (executed)
                        {
                            _journalLog.AddMessageItem(JournalXmlTagManualAction.StartTime.ToString(), action.StartTime);
                        }
                    }
                    // The operator name is added for every state.
                    _journalLog.AddMessageItem(JournalXmlTagManualAction.OperatorName.ToString(), action.OperatorName);

                    // Timeout is reported with the status Failed; every other state is reported as
                    // it is. Example: a Timeout with code X keeps X as the message code but shows
                    // the status Failed.
                    if (state == ManualActionStatus.Timeout || state == ManualActionStatus.Failed)
                    {
                        _journalLog.AddMessageItem(JournalXmlTagManualAction.ActionStatus.ToString(), ManualActionStatus.Failed);
                    }
                    else
                    {
                        _journalLog.AddMessageItem(JournalXmlTagManualAction.ActionStatus.ToString(), state);
                    }
                    #endregion

                    // For Executed the numeric code is always ActionExecuted, while the code text
                    // below is still the caller's code name. For every other state the number
                    // matches the mapped code.
                    if (state == ManualActionStatus.Executed)
                    {
                        codeNumber = (int)JournalLogActionCode.ActionExecuted;
                    }
                    else
                    {
                        codeNumber = (int)journalCode;
                    }

                    // This check also suppresses sending when the caller itself passes
                    // ActionCanceledByOperator with a state other than Cancelled or Denied.
                    if (journalCode != JournalLogActionCode.ActionCanceledByOperator)
                    {
                        _journalLog.SetMessageCode(JournalXmlTagManualAction.ActionCode.ToString(),
                                               journalCode.ToString(),
                                               codeNumber);
                        // Delivery goes through the client interface engine's "Notify" service
                        // request, which receives the journal object, a fresh
                        // ObjectCreatedEventArgs and true. The same three-argument call ends every
                        // journaling method here.
                        ObjectCreatedEventArgs e = new ObjectCreatedEventArgs(typeof(GarmeriaJournalLog), Guid.NewGuid(), "");
                        ClientServerConnection.Instance.ServiceRequest(typeof(IClientInterfaceEngine).FullName, "Notify", new object[] { _journalLog, e, true });
                    }
                }                
            }
            catch (Exception e)
            {
                string log = string.Format(CultureInfo.CurrentCulture, "Journal.JournalManualAction got exception happened as {0} ", e.Message);
                Trace.WriteLine(log);
            }
        }
      
        /// <summary>
        /// Journals a server start or shutdown, stamped with the caller's time as the local message
        /// time and the current UTC time as the message UTC. The local machine name is added as the
        /// server name.
        /// </summary>
        public static void SystemActivity(JournalLogSystemActivityCode journalLogSystemActivityCode, DateTime dateTime)
        {
            string log;

            try
            {
                Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "Enter: JournalLogManager.Static.SystemActivity()"));

                lock (_lock)
                {
                    if (_journalLog == null)
                    {
                        _journalLog = ClientServerConnection.Instance.CreateObject(typeof(JournalLog)) as IJournalLog;
                    }
                    else
                    {
                        _journalLog.ResetMessage();
                    }

                    #region Message properties

                    _journalLog.MessageType = JournalLogMessageTypes.SystemActivityJournalLog.ToString();
                    _journalLog.MessageTypeId = (int)JournalLogMessageTypes.SystemActivityJournalLog;

                    // Set the current UTC time
                    _journalLog.MessageUTC = DateTime.UtcNow;
                    _journalLog.MessageDateTime = dateTime;

                    _journalLog.AddMessageItem(JournalXmlTagSystemActivity.ServerName.ToString(),
                                               System.Environment.MachineName);

                    #endregion

                    // A message code is set only for StartServer and ShutdownServer, and its text
                    // comes from the project resources. Any other activity code falls through with
                    // no message code, but the message is still sent below.
                    switch (journalLogSystemActivityCode)
                    {
                        case JournalLogSystemActivityCode.StartServer:
                            _journalLog.SetMessageCode(JournalXmlTagSystemActivity.SystemCode.ToString(),
                                                       Properties.Resources.SystemActivity_StartServer,
                                                       (int)journalLogSystemActivityCode);
                            break;

                        case JournalLogSystemActivityCode.ShutdownServer:
                            _journalLog.SetMessageCode(JournalXmlTagSystemActivity.SystemCode.ToString(),
                                                       Properties.Resources.SystemActivity_ShutdownServer,
                                                       (int)journalLogSystemActivityCode);
                            break;
                    }
                    ObjectCreatedEventArgs e = new ObjectCreatedEventArgs(typeof(GarmeriaJournalLog), Guid.NewGuid(), "");
                    ClientServerConnection.Instance.ServiceRequest(typeof(IClientInterfaceEngine).FullName, "Notify", new object[] { _journalLog, e, true });
                }
            }
            catch (Exception e)
            {
                log = string.Format(CultureInfo.CurrentCulture,
                    "Exception: JournalLogManager.Static.SystemActivity(). Exception Details: {0}", e.Message);

                Trace.WriteLine(log);
            }
        }
       
      
        /// <summary>
        /// Journal camera state change
        /// </summary>
        /// <param name="camera">Camera object</param>
        /// <param name="journalLogStateCode">Camera state code</param>
        /// <param name="dateTime">Time stamp</param>
        /// <param name="journalLogOption">Journal persist option</param>
        public static void JournalObjectStateChangedCamera(GarmeriaCamera camera,
         GarmeriaCameraLog journalLogStateCode, DateTime dateTime, JournalLogProcessControlEnum journalLogOption)
        {
            // Journals an automatic state change of a Garmeria camera. The state code's enum name
            // and its numeric value form the message code, and the caller chooses the persist
            // option. Both message timestamps use the caller's time, while the server timestamps
            // use the current clock.
            string log;

            try
            {
                lock (_lock)
                {
                    if (_journalLog == null)
                    {
                        _journalLog = ClientServerConnection.Instance.CreateObject(typeof(JournalLog)) as IJournalLog;
                    }
                    else
                    {
                        _journalLog.ResetMessage();
                    }

                    #region Message properties

                    _journalLog.MessageType = JournalLogMessageTypes.ObjectStateChangedJournalLog.ToString();
                    _journalLog.MessageTypeId = (int)JournalLogMessageTypes.ObjectStateChangedJournalLog;

                    // MessageUTC is given the caller's time unchanged, the same value as
                    // MessageDateTime, so callers decide which clock that time comes from.
                    _journalLog.MessageUTC = dateTime;
                    _journalLog.MessageDateTime = dateTime;

                    // Set rest of the UTC fields
                    _journalLog.ServerUTC = DateTime.UtcNow;
                    _journalLog.ServerDateTime = DateTime.Now;
                    _journalLog.PersistOption = journalLogOption;
                    _journalLog.PrimaryObjectKey = camera.ObjectKey;
                    _journalLog.PrimaryObjectName = camera.Name;
                    
                    // The state change is always recorded as Automatic, together with the camera's
                    // runtime type.
                    _journalLog.AddMessageItem(JournalXmlTagObjectChangedState.StateChangeType.ToString(),
                                               JournalLogStateChangeMethodCode.Automatic.ToString());
                    _journalLog.AddObjectType(JournalXmlTagObjectChangedState.CrossfireObjectType.ToString(),
                                              camera.GetType());
                    #endregion

                    _journalLog.SetMessageCode(JournalXmlTagObjectChangedState.StateChangeCode.ToString(),
                                               journalLogStateCode.ToString(),
                                               (int)journalLogStateCode);
                    ObjectCreatedEventArgs e = new ObjectCreatedEventArgs(typeof(GarmeriaJournalLog), Guid.NewGuid(), "");
                    ClientServerConnection.Instance.ServiceRequest(typeof(IClientInterfaceEngine).FullName, "Notify", new object[] { _journalLog, e, true });
                }
            }
            catch (Exception e)
            {
                log = string.Format(CultureInfo.CurrentCulture,
                  "Journal.JournalObjectStateChanged of VertX Input got exception happened as {0} ", e.Message);

                // Unlike the other methods, this one traces its exception only when the Garmeria
                // trace switch exists and has error tracing enabled; otherwise the failure is
                // silent.
                if (ServerComponent.GarmeriaTraceSwitch != null && ServerComponent.GarmeriaTraceSwitch.TraceError == true)
                {
                    Trace.WriteLine(log);
                }
            }
        }

        /// <summary>
        /// Journals net video activity for a camera, and is identical to
        /// JournalServerObjectStateChanged apart from the type of the primary object. Both message
        /// timestamps come from the current clock.
        /// </summary>
        public static void JournalCameraObjectStateChanged(VideoCamera primaryObject, JournalLogNetVideoActivityCode code, DateTime time)
        {
            ObjectCreatedEventArgs e;
            string log;
            try
            {
                lock (_lock)
                {
                    if (_journalLog == null)
                    {
                        _journalLog = ClientServerConnection.Instance.CreateObject(typeof(JournalLog)) as IJournalLog;
                    }
                    else
                    {
                        _journalLog.ResetMessage();
                    }
                    #region Message properties
                    _journalLog.MessageType = JournalLogMessageTypes.NetVideoActivityJournalLog.ToString();
                    _journalLog.MessageTypeId = (int)JournalLogMessageTypes.NetVideoActivityJournalLog;
                    _journalLog.MessageUTC = DateTime.UtcNow;
                    _journalLog.MessageDateTime = DateTime.Now;
                    // The whole object is set as the primary object, where the other methods set
                    // only its key. A null camera throws here, and the catch below traces the
                    // error.
                    _journalLog.PrimaryObject = primaryObject;
                    _journalLog.PrimaryObjectName = primaryObject.Name;
                    _journalLog.AddObjectType(JournalXmlTagNetVideoActivity.CrossfireObjectType.ToString(),
                                              primaryObject.GetType());
                    #endregion

                    // Set message code
                    _journalLog.SetMessageCode(JournalXmlTagNetVideoActivity.ActivityCode.ToString(),
                                               code.ToString(),
                                               (int)code);
                    e = new ObjectCreatedEventArgs(typeof(GarmeriaJournalLog), Guid.NewGuid(), "");
                    ClientServerConnection.Instance.ServiceRequest(typeof(IClientInterfaceEngine).FullName, "Notify", new object[] { _journalLog, e, true });
                }
            }
            catch (Exception ex)
            {
                log = string.Format(CultureInfo.CurrentCulture,
                    "Journal.JournalObjectStateChanged got exception happened as {0} ", ex.Message);
                Trace.WriteLine(log);
            }
        }

        /// <summary>
        /// Same steps as JournalCameraObjectStateChanged but for a video server: the
        /// NetVideoActivity message type, the server's name and runtime type, and the activity
        /// code's name and number as the message code.
        /// </summary>
        public static void JournalServerObjectStateChanged(VideoServer primaryObject, JournalLogNetVideoActivityCode code, DateTime time)
        {
            ObjectCreatedEventArgs e;
            string log;
            try
            {
                lock (_lock)
                {
                    if (_journalLog == null)
                    {
                        _journalLog = ClientServerConnection.Instance.CreateObject(typeof(JournalLog)) as IJournalLog;
                    }
                    else
                    {
                        _journalLog.ResetMessage();
                    }
                    #region Message properties
                    _journalLog.MessageType = JournalLogMessageTypes.NetVideoActivityJournalLog.ToString();
                    _journalLog.MessageTypeId = (int)JournalLogMessageTypes.NetVideoActivityJournalLog;
                    _journalLog.MessageUTC = DateTime.UtcNow;
                    _journalLog.MessageDateTime = DateTime.Now;
                    _journalLog.PrimaryObject = primaryObject;
                    _journalLog.PrimaryObjectName = primaryObject.Name;
                    _journalLog.AddObjectType(JournalXmlTagNetVideoActivity.CrossfireObjectType.ToString(),
                                              primaryObject.GetType());
                    #endregion

                    // Set message code
                    _journalLog.SetMessageCode(JournalXmlTagNetVideoActivity.ActivityCode.ToString(),
                                               code.ToString(),
                                               (int)code);
                    e = new ObjectCreatedEventArgs(typeof(GarmeriaJournalLog), Guid.NewGuid(), "");
                    ClientServerConnection.Instance.ServiceRequest(typeof(IClientInterfaceEngine).FullName, "Notify", new object[] { _journalLog, e, true });
                }
            }
            catch (Exception ex)
            {
                log = string.Format(CultureInfo.CurrentCulture,
                   "Journal.JournalObjectStateChanged got exception happened as {0} ", ex.Message);
                Trace.WriteLine(log);
            }
        }
        #endregion

       
    }
}
