// Stand-in for the CrossFire host SDK (SoftwareHouse.CrossFire.Common.VideoObjects and
// .VideoObjectDefinitions): the video server and camera bases that the Garmeria data objects
// derive from, and their enumerations. Not the host's code; only the called members.
namespace SoftwareHouse.CrossFire.Common.VideoObjects
{
    using System;
    using SoftwareHouse.CrossFire.Common.ClientInterfaceLayer;
    using SoftwareHouse.CrossFire.Common.Core;
    using SoftwareHouse.CrossFire.Common.DataServiceLayer;
    using SoftwareHouse.CrossFire.Common.VideoObjectDefinitions;

    /// <summary>
    /// What a client reads of a video server.
    /// </summary>
    public interface IVideoServer
    {
        string Name { get; }

        bool Template { get; }

        string IPAddress { get; }

        int LivePort { get; }

        string UserID { get; }

        string DecodedPassword { get; }
    }

    /// <summary>
    /// Checks of a video server's address.
    /// </summary>
    public static class Validation
    {
        /// <summary>
        /// True for an IPv4 address in dotted form.
        /// </summary>
        public static bool VerifyIPAddress(string address)
        {
            System.Net.IPAddress parsed;
            return address != null && address.Split('.').Length == 4 && System.Net.IPAddress.TryParse(address, out parsed);
        }

        /// <summary>
        /// True when no other video server holds the address.
        /// </summary>
        public static bool VerifyIPAddressUnique(string address, int objectID)
        {
            IDataServiceCollection servers = (IDataServiceCollection)ClientServerConnection.Instance.FindCollection(typeof(VideoServer), "IPAddress=?", address);
            for (int index = 0; index < servers.Count; index++)
            {
                if (((VideoServer)servers[index]).ObjectID != objectID)
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>
    /// Base of a video server (NVR) object.
    /// </summary>
    [Serializable]
    public abstract class VideoServer : DataServiceObject, IVideoServer
    {
        public abstract string Description { get; set; }

        public abstract bool Enabled { get; set; }

        public abstract string IPAddress { get; set; }

        public abstract int LivePort { get; set; }

        public abstract int RemotePort { get; set; }

        public abstract int AlarmPort { get; set; }

        public abstract string UserID { get; set; }

        public abstract int PollPeriod { get; set; }

        public abstract int CommFailDelay { get; set; }

        public abstract Utilities.AdjustFrameRateEnum AdjustFrameRate { get; set; }

        public abstract bool IsAdjustFrameRate { get; set; }

        public abstract int CodecType { get; set; }

        public abstract bool TimeSync { get; set; }

        public abstract int TimeSyncAt { get; set; }

        public abstract int AlarmRecordRate { get; set; }

        public abstract ServerAlarmType AlarmType { get; set; }

        public abstract bool Commloss { get; set; }

        public abstract bool CommRestore { get; set; }

        public abstract ObjectKey TimeZoneKey { get; set; }

        public abstract string Domain { get; set; }

        public string Password
        {
            get { return (string)this["Password"]; }
            set { this["Password"] = value; }
        }

        /// <summary>
        /// The password in clear, as the device is given it.
        /// </summary>
        public string DecodedPassword
        {
            get { return (string)this["DecodedPassword"]; }
            set { this["DecodedPassword"] = value; }
        }

        public int TimeZoneID
        {
            get { return this["TimeZoneID"] == null ? int.MinValue : (int)this["TimeZoneID"]; }
            set { this["TimeZoneID"] = value; }
        }

        public VideoProtocolType VideoProtocolEnum
        {
            get { return this["VideoProtocolEnum"] == null ? VideoProtocolType.None : (VideoProtocolType)this["VideoProtocolEnum"]; }
            set { this["VideoProtocolEnum"] = value; }
        }

        public bool Online
        {
            get { return this["Online"] != null && (bool)this["Online"]; }
            set { this["Online"] = value; }
        }

        public VideoServerAlarm VideoServerAlarm
        {
            get { return this["VideoServerAlarm"] == null ? VideoServerAlarm.Enabled : (VideoServerAlarm)this["VideoServerAlarm"]; }
            set { this["VideoServerAlarm"] = (int)value; }
        }
    }

    /// <summary>
    /// Base of a video camera object; ServerID is the ObjectID of its server.
    /// </summary>
    [Serializable]
    public abstract class VideoCamera : DataServiceObject
    {
        public abstract string Description { get; set; }

        public abstract bool Enabled { get; set; }

        public abstract bool FullScreen { get; set; }

        public virtual bool Videoloss
        {
            get { return this["Videoloss"] != null && (bool)this["Videoloss"]; }
            set { this["Videoloss"] = value; }
        }

        public VideoCameraType CameraType
        {
            get { return this["CameraType"] == null ? VideoCameraType.Video : (VideoCameraType)Convert.ToInt32(this["CameraType"]); }
            set { this["CameraType"] = (int)value; }
        }

        public int Number
        {
            get { return this["Number"] == null ? 0 : (int)this["Number"]; }
            set { this["Number"] = value; }
        }

        public string IPAddress
        {
            get { return (string)this["IPAddress"]; }
            set { this["IPAddress"] = value; }
        }

        public int ServerID
        {
            get { return this["ServerID"] == null ? 0 : (int)this["ServerID"]; }
            set { this["ServerID"] = value; }
        }

        public int CurrentPreset
        {
            get { return this["CurrentPreset"] == null ? 0 : (int)this["CurrentPreset"]; }
            set { this["CurrentPreset"] = value; }
        }

        public bool Recording
        {
            get { return this["Recording"] != null && (bool)this["Recording"]; }
            set { this["Recording"] = value; }
        }

        public DateTime RecordEndTime
        {
            get { return this["RecordEndTime"] == null ? DateTime.MinValue : (DateTime)this["RecordEndTime"]; }
            set { this["RecordEndTime"] = value; }
        }
    }
}

namespace SoftwareHouse.CrossFire.Common.VideoObjectDefinitions
{
    public enum VideoCameraType
    {
        Video = 0,
        Fixed = 1,
        PTZ = 2
    }

    public enum VideoProtocolType
    {
        None = 0,
        Num_Vendors = 1
    }

    public enum ServerAlarmType
    {
        RaiseToAllCameras = 0
    }

    public enum VideoServerAlarm
    {
        Enabled = 0,
        Available = 1,
        Unavailable = 2,
        CommunicationRestored = 3,
        CommunicationLost = 4
    }

    /// <summary>
    /// A camera's alarm state; the values are those of the "VideoCameraAlarm" action items.
    /// </summary>
    public enum VideoCameraAlarm
    {
        None = 0,
        Alarminout = 1,
        Motion = 2,
        Alarmin = 4
    }

    public enum JournalLogNetVideoActivityCode
    {
        NetVideoCameraVideoLoss,
        NetVideoCameraVideoLossCleared,
        NetVideoCameraInputAlarm,
        NetVideoCameraInputAlarmCleared,
        NetVideoCameraMotionStart,
        NetVideoCameraMotionEnd,
        ServerCommunicationsRestored,
        ServerCommunicationLost
    }
}
