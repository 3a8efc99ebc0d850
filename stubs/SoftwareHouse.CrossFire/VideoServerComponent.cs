// Stand-in for the CrossFire host SDK (SoftwareHouse.CrossFire.Server.VideoServerComponent): the
// driver service's base class and the video object processor through which the host polls
// servers and asks for presets and recording. Not the host's code; plain, only the called members.
namespace SoftwareHouse.CrossFire.Server.VideoServerComponent
{
    using System;
    using System.Linq;
    using SoftwareHouse.CrossFire.Common.ClientInterfaceLayer;
    using SoftwareHouse.CrossFire.Common.DataServiceLayer;
    using SoftwareHouse.CrossFire.Common.ObjectDefinitions;
    using SoftwareHouse.CrossFire.Common.Objects;
    using SoftwareHouse.CrossFire.Common.VideoObjectDefinitions;
    using SoftwareHouse.CrossFire.Common.VideoObjects;

    /// <summary>
    /// Base of a driver service: the host calls Connect at start, Heartbeat while it runs and
    /// Shutdown at the end.
    /// </summary>
    public abstract class VideoServerComponent
    {
        /// <summary>
        /// The processor through which the host reaches the driver's hooks.
        /// </summary>
        public VideoObjectProcessor VideoPorcessor { get; set; }

        public virtual void Connect()
        {
        }

        public virtual bool Heartbeat()
        {
            return false;
        }

        public virtual void Shutdown()
        {
        }

        public virtual bool RunAsWindowsSerivce
        {
            get { return false; }
        }

        public virtual string WindowsSerivceName
        {
            get { return GetType().Name; }
        }

        public virtual bool SupportMultipleInstance
        {
            get { return false; }
        }
    }

    /// <summary>
    /// Handles the server and camera types of one driver: the public calls are the host's, and
    /// each runs the driver's hook and stores what the hook changed.
    /// </summary>
    public abstract class VideoObjectProcessor
    {
        private readonly Type _cameraType;

        protected VideoObjectProcessor(Type serverType, Type cameraType)
        {
            _cameraType = cameraType;
        }

        /// <summary>
        /// Polls the server; when the answer differs from its Online state, the server is
        /// connected or disconnected.
        /// </summary>
        public bool PollServer(VideoServer server)
        {
            bool online = DoServerPoll(server);
            if (online != server.Online)
            {
                if (online)
                {
                    ServerConnect(server);
                }
                else
                {
                    ServerDisconnect(server);
                }
            }
            return online;
        }

        public void CameraPreset(VideoServer server, VideoCamera camera)
        {
            DoCameraPreset(server, camera);
        }

        public void CameraRecord(VideoCamera camera, VideoServer server, int postAlarmTime, int preAlarmTime)
        {
            DoCameraRecord(camera, server, postAlarmTime, preAlarmTime);
            ClientServerConnection.Instance.PersistObject(camera, null);
        }

        public bool EndCameraRecord(VideoCamera camera)
        {
            bool ended = DoEndCameraRecord(camera);
            ClientServerConnection.Instance.PersistObject(camera, null);
            return ended;
        }

        public virtual void ServerConnect(VideoServer server)
        {
        }

        public virtual void ServerDisconnect(VideoServer server)
        {
        }

        protected abstract bool DoServerPoll(VideoServer server);

        protected abstract void DoCameraRecord(VideoCamera camera, VideoServer server, int postAlarmTime, int preAlarmTime);

        protected abstract bool DoEndCameraRecord(VideoCamera camera);

        protected abstract void DoCameraPreset(VideoServer server, VideoCamera camera);

        /// <summary>
        /// Journals a server's network video activity.
        /// </summary>
        protected void WriteToServerJournalLog(VideoServer server, JournalLogNetVideoActivityCode code)
        {
            JournalLog journalLog = new JournalLog();
            journalLog.MessageType = JournalLogMessageTypes.NetVideoActivityJournalLog.ToString();
            journalLog.MessageTypeId = (int)JournalLogMessageTypes.NetVideoActivityJournalLog;
            journalLog.MessageUTC = DateTime.UtcNow;
            journalLog.MessageDateTime = DateTime.Now;
            journalLog.PrimaryObject = server;
            journalLog.PrimaryObjectName = server.Name;
            journalLog.SetMessageCode(JournalXmlTagNetVideoActivity.ActivityCode.ToString(), code.ToString(), (int)code);
            ClientServerConnection.Instance.ServiceRequest(typeof(IClientInterfaceEngine).FullName, "Notify", new object[] { journalLog, null, true });
        }

        /// <summary>
        /// Ends the recording of the server's cameras.
        /// </summary>
        protected void ResetCameraProperties(VideoServer server)
        {
            IDataServiceCollection cameras = (IDataServiceCollection)ClientServerConnection.Instance.FindCollection(_cameraType, "ServerID=?", new object[] { server.ObjectID });
            for (int index = 0; index < cameras.Count; index++)
            {
                VideoCamera camera = (VideoCamera)cameras[index];
                if (camera.Recording)
                {
                    ClientServerConnection.Instance.UpdateObject(camera.ObjectKey, new[] { "Recording" }, new object[] { false });
                }
            }
        }
    }
}
