/*
 * Describes a persisted video server object whose settings, except TimeZoneKey, live in the base
 * class's string-keyed indexer, with attributes giving each one its database column, type, size,
 * persisted default, user interface control and, for the numbers, range validation. Getters turn a
 * missing stored value into a fixed fallback, while TimeZoneKey is computed from TimeZoneID
 * instead of being stored. Initialize sets the video protocol before base initialization runs,
 * Delete wraps base deletion with error tracing, and Validate passes straight through. CopyTo
 * pushes a chosen subset of settings into another server of this type, and camera objects are tied
 * to a server as children through the ChildCollection attribute.
 */
namespace CalmeLio.Object.Garmeria.Objects
{
    using SoftwareHouse.CrossFire.Common.DataServiceLayer;
    using SoftwareHouse.CrossFire.Common.Objects;
    using SoftwareHouse.CrossFire.Common.Shared;
    using SoftwareHouse.CrossFire.Common.VideoObjectDefinitions;
    using SoftwareHouse.CrossFire.Common.VideoObjects;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Globalization;
    using System.Runtime.Serialization;
    using SoftwareHouse.CrossFire.Common.Core;

    /// <summary>
    /// Cameras are linked as children through their ServerID, which matches this server's ObjectID.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="CalmeLio.Object.Garmeria.Objects"), ChildCollection("CalmeLio.Object.Garmeria.Objects.GarmeriaCamera", "ObjectID", "ServerID")]
    [ClassDescription(typeof(GarmeriaServer), "GarmeriaServerDescription")]
    public class GarmeriaServer : VideoServer
    {
        /// <summary>
        /// One static switch is shared by every instance of the class; the trace calls in
        /// Initialize and Delete pass it with TraceLevel.Error, and its level is looked up under
        /// the name "GarmeriaServer".
        /// </summary>
        private static TraceSwitch _traceSwitch = new TraceSwitch("GarmeriaServer", "GarmeriaServer Trace Switch");

        /// <summary>
        /// Sets the protocol before base initialization runs. Only DataServiceException is
        /// rethrown; any other exception is traced, and base.Initialize still runs afterwards.
        /// </summary>
        protected override void Initialize(bool loadContainer)
        {
            try
            {
                // The assignment sits inside the try so that a failure other than
                // DataServiceException is only traced; because it precedes base.Initialize, the
                // protocol value is already set when base initialization runs.
                this.VideoProtocolEnum = VideoProtocolType.Num_Vendors;
            }
            catch (DataServiceException exception)
            {
                // The method leaves here, so base.Initialize is never reached when setting the
                // protocol raises a DataServiceException.
                throw exception;
            }
            catch (Exception exception)
            {
                // Only the exception's Message is handed over, as the single format argument for
                // {0}; the exception object itself is not passed to the trace.
                Utilities.XFFormattedTrace(_traceSwitch, TraceLevel.Error, "Exception in GarmeriaCamera.Initialize(). Exception Details: {0}", new object[] { exception.Message });
            }
            // Reached both when the assignment succeeds and after any traced failure that was not
            // a DataServiceException.
            base.Initialize(loadContainer);
        }

        /// <summary>
        /// Adds no checks of its own, so whatever validation happens for currentOperator is done by
        /// base.Validate.
        /// </summary>
        protected override void Validate(IDataServiceObject currentOperator)
        {
            base.Validate(currentOperator);
        }

        /// <summary>
        /// DataServiceException reaches the caller. Any other failure from base.Delete is traced
        /// and rethrown.
        /// </summary>
        protected override void Delete()
        {
            try
            {
                // All deletion work is done by the base class; this override only decides how its
                // failures are reported.
                base.Delete();
            }
            catch (DataServiceException exception)
            {
                // A DataServiceException is passed on without being traced.
                throw exception;
            }
            catch (Exception exception)
            {
                Utilities.XFFormattedTrace(_traceSwitch, TraceLevel.Error, "Exception in GarmeriaServer.Delete(). Exception Details: {0}", new object[] { exception.Message });
                // The bare throw rethrows the same exception object with its original stack trace,
                // so callers see the same failure that was just traced.
                throw;
            }
        }

        /// <summary>
        /// Does nothing when the target is null or not a GarmeriaServer. Name, IPAddress, AlarmPort
        /// and the alarm and time-sync settings are not copied, so a copy keeps its own values for
        /// these.
        /// </summary>
        public override void CopyTo(IDataServiceObject newObject)
        {
            // The type test also rejects null, and it guarantees that the as-cast below never
            // yields null.
            if ((newObject != null) && (newObject is GarmeriaServer))
            {
                GarmeriaServer server = newObject as GarmeriaServer;
                server.Description = this.Description;
                server.Enabled = this.Enabled;
                // Values are read through the getters, so a source whose PollPeriod, LivePort or
                // RemotePort is unset hands over int.MinValue, and the copy then stores that
                // number explicitly instead of staying unset.
                server.PollPeriod = this.PollPeriod;
                server.TimeZoneID = this.TimeZoneID;
                // TimeZoneKey is computed from TimeZoneID, so assigning it right after the ID
                // makes the key setter write the copy's TimeZoneID a second time, from the key's
                // first value.
                server.TimeZoneKey = this.TimeZoneKey;
                server.UserID = this.UserID;
                server.Password = this.Password;
                // The decoded password comes from the base class, so the copy keeps the stored and
                // the decoded forms in step.
                server.DecodedPassword = base.DecodedPassword;
                server.LivePort = this.LivePort;
                server.RemotePort = this.RemotePort;
                // State images are copied as well as the scalar settings.
                ObjectUtils.CopyStateImages(this, server);
            }
        }

        /// <summary>
        /// Every property below reads and writes the base indexer under its own name. When the
        /// stored value is null, the getter returns a fallback: "" for strings, false for bools,
        /// int.MinValue for ints. Code that reads these must treat int.MinValue as "not set", not
        /// as a real port or period.
        /// </summary>
        [UserSelectable(UserSelectableParams.Mandatory), PersistentProperty("Name", DbType.String, Size=100, IsIndex=true), UserInterfaceProperty(ControlType="SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.TextBox", QuickSearch=true), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerNameToolTipText")]
        public override string Name
        {
            get
            {
                // The indexer key is the same text as the PersistentProperty column name; Online
                // is the one property in this class where the two differ.
                object propertyValue = this["Name"];
                if (propertyValue != null)
                {
                    // The cast throws InvalidCastException if the indexer ever holds something
                    // other than a string under this key.
                    return (string) propertyValue;
                }
                return "";
            }
            set
            {
                // Name is mandatory, indexed and limited to 100 characters by its attributes, but
                // the setter itself stores whatever it is given without checking the length.
                this["Name"] = value;
            }
        }

        /// <summary>
        /// A nullable column of up to 500 characters; because the getter maps a missing value to
        /// "", callers cannot tell an unset description from an empty one.
        /// </summary>
        [UserInterfaceProperty(ControlType="SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.TextBox", QuickSearch=true), UserSelectable(UserSelectableParams.Mandatory), PersistentProperty("Description", DbType.String, Size=500, Nullable=true, IsIndex=false), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerDescriptionToolTipText")]
        public override string Description
        {
            get
            {
                object propertyValue = this["Description"];
                if (propertyValue != null)
                {
                    return (string) propertyValue;
                }
                return "";
            }
            set
            {
                this["Description"] = value;
            }
        }

        /// <summary>
        /// The persisted default false matches the getter's fallback, so a server with no stored
        /// value and one stored with the default both read as disabled.
        /// </summary>
        [UserInterfaceProperty(ControlType="SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.CheckBox", QuickSearch=true), UserSelectable(UserSelectableParams.Optional), PersistentProperty("Enabled", DbType.Boolean, Nullable=true, IsIndex=false, DefaultValue=false), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerEnabledToolTipText")]
        public override bool Enabled
        {
            get
            {
                object propertyValue = this["Enabled"];
                if (propertyValue != null)
                {
                    return (bool) propertyValue;
                }
                return false;
            }
            set
            {
                this["Enabled"] = value;
            }
        }

        /// <summary>
        /// No range or format validation attribute is declared here, only a 100-character column,
        /// so the address text is stored exactly as given.
        /// </summary>
        [PersistentProperty("IPAddress", DbType.String, Size=100, Nullable=true, IsIndex=false), UserSelectable(UserSelectableParams.Optional), UserInterfaceProperty(ControlType="SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.TextBox", QuickSearch=true), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerIPAddressToolTipText")]
        public override string IPAddress
        {
            get
            {
                object propertyValue = this["IPAddress"];
                if (propertyValue != null)
                {
                    return (string) propertyValue;
                }
                return "";
            }
            set
            {
                this["IPAddress"] = value;
            }
        }

        /// <summary>
        /// The persisted default is 8600, but an unset value still reads as int.MinValue. Range
        /// validation allows 0 through int.MaxValue.
        /// </summary>
        [UserSelectable(UserSelectableParams.Mandatory), ControlIntegerRangeValidation(0L, int.MaxValue), PersistentProperty("LivePort", DbType.Int32, Nullable=true, IsIndex=false, DefaultValue=8600), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerLivePortToolTipText")]
        public override int LivePort
        {
            get
            {
                object propertyValue = this["LivePort"];
                if (propertyValue != null)
                {
                    // Unboxing to int needs the stored object to be a boxed Int32 exactly; a boxed
                    // long or short under this key would throw InvalidCastException.
                    return (int) propertyValue;
                }
                // int.MinValue lies below the validated range of 0 through int.MaxValue, so it can
                // never equal a port value that passes validation.
                return int.MinValue;
            }
            set
            {
                this["LivePort"] = value;
            }
        }

        /// <summary>
        /// The persisted default is 8601; an unset value reads as int.MinValue.
        /// </summary>
        [UserSelectable(UserSelectableParams.Mandatory), ControlIntegerRangeValidation(0L, int.MaxValue), PersistentProperty("RemotePort", DbType.Int32, Nullable=true, IsIndex=false, DefaultValue=8601), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerRemotePortToolTipText")]
        public override int RemotePort
        {
            // Mandatory like LivePort, while AlarmPort below is only Optional.
            get
            {
                object propertyValue = this["RemotePort"];
                if (propertyValue != null)
                {
                    return (int) propertyValue;
                }
                return int.MinValue;
            }
            set
            {
                this["RemotePort"] = value;
            }
        }

        /// <summary>
        /// The persisted default is 0x138b, which is 5003.
        /// </summary>
        [ToolTipText(typeof(GarmeriaServer), "GarmeriaServerAlarmPortToolTipText"), UserSelectable(UserSelectableParams.Optional), PersistentProperty("AlarmPort", DbType.Int32, Nullable=true, IsIndex=false, DefaultValue=0x138b), ControlIntegerRangeValidation(0L, int.MaxValue)]
        public override int AlarmPort
        {
            get
            {
                object propertyValue = this["AlarmPort"];
                if (propertyValue != null)
                {
                    return (int) propertyValue;
                }
                // An unset alarm port reads as int.MinValue, not as the declared default 5003.
                return int.MinValue;
            }
            set
            {
                this["AlarmPort"] = value;
            }
        }

        /// <summary>
        /// Carries a Configurable attribute instead of UserSelectable and declares no
        /// UserInterfaceProperty control; the column holds up to 50 characters.
        /// </summary>
        [PersistentProperty("UserID", DbType.String, Size=50, Nullable=true, IsIndex=false), Configurable(ConfigurableParams.Mandatory), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerUserIDToolTipText")]
        public override string UserID
        {
            get
            {
                object propertyValue = this["UserID"];
                if (propertyValue != null)
                {
                    return (string) propertyValue;
                }
                return "";
            }
            set
            {
                this["UserID"] = value;
            }
        }

        /// <summary>
        /// The persisted default is 100. The getter gives int.MinValue when no value is stored.
        /// </summary>
        [ControlIntegerRangeValidation(0L, int.MaxValue), UserSelectable(UserSelectableParams.Mandatory), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerPollPeriodToolTipText"), PersistentProperty("PollPeriod", DbType.Int32, Nullable=true, IsIndex=false, DefaultValue=100), UserInterfaceProperty(ControlType="SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.TextBox", QuickSearch=true)]
        public override int PollPeriod
        {
            get
            {
                object propertyValue = this["PollPeriod"];
                if (propertyValue != null)
                {
                    return (int) propertyValue;
                }
                // Check for this value before doing arithmetic with the period: in an unchecked
                // context int.MinValue - 1 wraps to int.MaxValue, and int.MinValue * 1000 wraps to
                // 0.
                return int.MinValue;
            }
            set
            {
                this["PollPeriod"] = value;
            }
        }

        /// <summary>
        /// The persisted default is 10.
        /// </summary>
        [PersistentProperty("CommFailDelay", DbType.Int32, Nullable=true, IsIndex=false, DefaultValue=10), ControlIntegerRangeValidation(0L, int.MaxValue), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerCommFailDelayToolTipText"), UserSelectable(UserSelectableParams.Optional)]
        public override int CommFailDelay
        {
            // CommFailDelay is also left out of CopyTo, so a copied server keeps its own delay.
            get
            {
                object propertyValue = this["CommFailDelay"];
                if (propertyValue != null)
                {
                    return (int) propertyValue;
                }
                // An unset delay reads as int.MinValue, not as the persisted default 10.
                return int.MinValue;
            }
            set
            {
                this["CommFailDelay"] = value;
            }
        }

        /// <summary>
        /// Stored as an int column. The setter casts the enum to int, and when the value is unset
        /// the getter returns the out-of-range value -1.
        /// </summary>
        [UserInterfaceProperty(ControlType="SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.ComboBox"), UserSelectable(UserSelectableParams.Optional), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerAdjustFrameRateToolTipText"), PersistentProperty("AdjustFrameRate", DbType.Int32, Nullable=true, IsIndex=false, DefaultValue=0)]
        public override Utilities.AdjustFrameRateEnum AdjustFrameRate
        {
            get
            {
                object propertyValue = this["AdjustFrameRate"];
                if (propertyValue != null)
                {
                    // The stored object is unboxed directly as the enum type, which succeeds only
                    // when the boxed value's type is the enum or its underlying integer type.
                    return (Utilities.AdjustFrameRateEnum) propertyValue;
                }
                // The extra parentheses around -1 are needed: without them the compiler reads the
                // expression as a subtraction rather than as a cast of a negative constant.
                return (Utilities.AdjustFrameRateEnum) (-1);
            }
            set
            {
                this["AdjustFrameRate"] = (int) value;
            }
        }

        /// <summary>
        /// No DefaultValue is declared, so the getter's false is the only fallback for an unset
        /// flag.
        /// </summary>
        [PersistentProperty("IsAdjustFrameRate", DbType.Boolean, Nullable=true, IsIndex=false), UserSelectable(UserSelectableParams.Optional), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerIsAdjustFrameRateToolTipText")]
        public override bool IsAdjustFrameRate
        {
            get
            {
                object propertyValue = this["IsAdjustFrameRate"];
                if (propertyValue != null)
                {
                    return (bool) propertyValue;
                }
                return false;
            }
            set
            {
                this["IsAdjustFrameRate"] = value;
            }
        }

        /// <summary>
        /// No persisted default is declared; an unset codec reads as int.MinValue, outside the
        /// validated range that starts at 0.
        /// </summary>
        [ControlIntegerRangeValidation(0L, int.MaxValue), UserSelectable(UserSelectableParams.Optional), PersistentProperty("CodecType", DbType.Int32, Nullable=true, IsIndex=false), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerCodecTypeToolTipText")]
        public override int CodecType
        {
            get
            {
                object propertyValue = this["CodecType"];
                if (propertyValue != null)
                {
                    return (int) propertyValue;
                }
                return int.MinValue;
            }
            set
            {
                this["CodecType"] = value;
            }
        }

        /// <summary>
        /// Declares no DefaultValue; with nothing stored, time sync reads as false.
        /// </summary>
        [UserSelectable(UserSelectableParams.Optional), PersistentProperty("TimeSync", DbType.Boolean, Nullable=true, IsIndex=false), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerTimeSyncToolTipText")]
        public override bool TimeSync
        {
            get
            {
                object propertyValue = this["TimeSync"];
                if (propertyValue != null)
                {
                    return (bool) propertyValue;
                }
                return false;
            }
            set
            {
                this["TimeSync"] = value;
            }
        }

        /// <summary>
        /// The persisted default is 0, and validation allows only non-negative values.
        /// </summary>
        [ControlIntegerRangeValidation(0L, int.MaxValue), UserSelectable(UserSelectableParams.Optional), DynamicView(typeof(GarmeriaServer), DynamicViewColumnType.@fixed), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerTimeSyncAtToolTipText"), PersistentProperty("TimeSyncAt", DbType.Int32, Nullable=true, IsIndex=false, DefaultValue=0)]
        public override int TimeSyncAt
        {
            get
            {
                object propertyValue = this["TimeSyncAt"];
                if (propertyValue != null)
                {
                    return (int) propertyValue;
                }
                // An unset value reads as int.MinValue even though the persisted default is 0, so
                // a stored 0 and an absent value give different results.
                return int.MinValue;
            }
            set
            {
                this["TimeSyncAt"] = value;
            }
        }

        /// <summary>
        /// Marked NoAuditDetail with the All option and declares no persisted default; an unset
        /// rate reads as int.MinValue.
        /// </summary>
        [ControlIntegerRangeValidation(0L, int.MaxValue), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerAlarmRecordRateToolTipText"), UserSelectable(UserSelectableParams.Optional), NoAuditDetail(NoAuditDetailAttributeOptions.All), PersistentProperty("AlarmRecordRate", DbType.Int32, Nullable=true, IsIndex=false)]
        public override int AlarmRecordRate
        {
            get
            {
                object propertyValue = this["AlarmRecordRate"];
                if (propertyValue != null)
                {
                    return (int) propertyValue;
                }
                return int.MinValue;
            }
            set
            {
                this["AlarmRecordRate"] = value;
            }
        }

        /// <summary>
        /// Stored as an int column. When the value is unset it reads as RaiseToAllCameras.
        /// </summary>
        [ToolTipText(typeof(GarmeriaServer), "GarmeriaServerAlarmTypeToolTipText"), PersistentProperty("AlarmType", DbType.Int32, Nullable=true, IsIndex=false, DefaultValue=0), UserSelectable(UserSelectableParams.Optional)]
        public override ServerAlarmType AlarmType
        {
            get
            {
                object propertyValue = this["AlarmType"];
                if (propertyValue != null)
                {
                    // Reads back the numeric value that the setter stores, unboxed directly as
                    // ServerAlarmType.
                    return (ServerAlarmType) propertyValue;
                }
                // The fallback is a named member, unlike AdjustFrameRate's -1, so an unset alarm
                // type cannot be told apart from one stored as RaiseToAllCameras.
                return ServerAlarmType.RaiseToAllCameras;
            }
            set
            {
                this["AlarmType"] = (int) value;
            }
        }

        [UserSelectable(UserSelectableParams.Conditional), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerCommlossToolTipText"), UserInterfaceProperty(ControlType="SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.CheckBox"), PersistentProperty("Commloss", DbType.Boolean, Nullable=true, IsIndex=false, DefaultValue=false)]
        public override bool Commloss
        {
            // The persisted default and the getter's fallback are both false here, unlike
            // CommRestore below.
            get
            {
                object propertyValue = this["Commloss"];
                if (propertyValue != null)
                {
                    return (bool) propertyValue;
                }
                return false;
            }
            set
            {
                this["Commloss"] = value;
            }
        }

        /// <summary>
        /// The persisted default is true, but the getter returns false when no value is stored.
        /// </summary>
        [UserInterfaceProperty(ControlType="SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.CheckBox"), PersistentProperty("CommRestore", DbType.Boolean, Nullable=true, IsIndex=false, DefaultValue=true), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerCommRestoreToolTipText"), UserSelectable(UserSelectableParams.Conditional)]
        public override bool CommRestore
        {
            get
            {
                object propertyValue = this["CommRestore"];
                if (propertyValue != null)
                {
                    // Only a stored true makes this getter return true.
                    return (bool) propertyValue;
                }
                return false;
            }
            set
            {
                this["CommRestore"] = value;
            }
        }

        /// <summary>
        /// Derived from TimeZoneID, not stored on its own. An unset ID (int.MinValue) maps to a
        /// TimeZone key of 0. For example, an ID of 3 gives a TimeZone key of 3.
        /// </summary>
        [PropertyCacheEnabled("TimeZoneID"), NoAuditDetail(NoAuditDetailAttributeOptions.All), UserSelectable(UserSelectableParams.Conditional), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerTimeZoneKeyToolTipText"), UserInterfaceProperty(ControlType="SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.SelectionControl")]
        public override ObjectKey TimeZoneKey
        {
            get
            {
                // Only the exact value int.MinValue is mapped to 0; any other number, negative
                // ones included, is passed through unchanged into the key.
                if (this.TimeZoneID == int.MinValue)
                {
                    return new ObjectKey(typeof(SoftwareHouse.CrossFire.Common.Objects.TimeZone), 0);
                }
                return new ObjectKey(typeof(SoftwareHouse.CrossFire.Common.Objects.TimeZone), this.TimeZoneID);
            }
            set
            {
                // A null key, or a key with no values, leaves TimeZoneID unchanged. Only the first
                // key value is used, and it is parsed with the invariant culture.
                if ((value != null) && (value.Values != null))
                {
                    // Convert.ToInt32 turns a string such as "12" or a boxed 12 into 12; a
                    // non-numeric string throws FormatException and a number beyond the Int32
                    // range throws OverflowException, in both cases before TimeZoneID is changed.
                    this.TimeZoneID = System.Convert.ToInt32(value.Values[0], NumberFormatInfo.InvariantInfo);
                }
            }
        }

        /// <summary>
        /// A plain optional string of up to 100 characters; an unset domain reads as "".
        /// </summary>
        [PersistentProperty("Domain", DbType.String, Size=100, Nullable=true, IsIndex=false), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerDomainToolTipText"), UserSelectable(UserSelectableParams.Optional)]
        public override string Domain
        {
            get
            {
                object propertyValue = this["Domain"];
                if (propertyValue != null)
                {
                    return (string) propertyValue;
                }
                return "";
            }
            set
            {
                this["Domain"] = value;
            }
        }

        /// <summary>
        /// A mandatory checkbox whose persisted default false matches the getter's fallback, so
        /// unset and default both read as false.
        /// </summary>
        [UserInterfaceProperty(ControlType="SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.CheckBox", QuickSearch=true), PersistentProperty("Template", DbType.Boolean, Nullable=true, IsIndex=false, DefaultValue=false), UserSelectable(UserSelectableParams.Mandatory), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerTemplateToolTipText")]
        public override bool Template
        {
            get
            {
                object propertyValue = this["Template"];
                if (propertyValue != null)
                {
                    return (bool) propertyValue;
                }
                return false;
            }
            set
            {
                this["Template"] = value;
            }
        }

        /// <summary>
        /// Stored as an int column. When the value is unset it reads as VideoServerAlarm.Enabled.
        /// </summary>
        [PersistentProperty("VideoServerAlarm", DbType.Int32, Nullable=true, IsIndex=false, DefaultValue=0), UserSelectable(UserSelectableParams.Conditional), UserInterfaceProperty(ControlType="SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.ComboBox"), NoAuditDetail(NoAuditDetailAttributeOptions.All), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerVideoServerAlarmToolTipText")]
        public virtual VideoServerAlarm VideoServerAlarm
        {
            // Declared virtual rather than override, so this property is introduced by this class
            // instead of overriding a base member.
            get
            {
                object propertyValue = this["VideoServerAlarm"];
                if (propertyValue != null)
                {
                    // Unboxed directly from the int that the setter stores.
                    return (VideoServerAlarm) propertyValue;
                }
                // The fallback is a named member, so an unset alarm setting behaves exactly like
                // one stored as Enabled.
                return VideoServerAlarm.Enabled;
            }
            set
            {
                // Stored as an int so the value matches the Int32 column and the getter's direct
                // unboxing.
                this["VideoServerAlarm"] = (int) value;
            }
        }

        /// <summary>
        /// The column is named "Online_", while the getter and setter use the indexer key "Online".
        /// </summary>
        [PersistentProperty("Online_", DbType.Boolean, Nullable=true, IsIndex=false, DefaultValue=true), ToolTipText(typeof(GarmeriaServer), "GarmeriaServerOnlineToolTipText"), UserInterfaceProperty(ControlType="SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.CheckBox", QuickSearch=true), UserSelectable(UserSelectableParams.Conditional), NoAuditDetail(NoAuditDetailAttributeOptions.All)]
        public virtual bool Online
        {
            // Also introduced here as virtual; its persisted default is true, yet with nothing
            // stored the getter returns false.
            get
            {
                object propertyValue = this["Online"];
                if (propertyValue != null)
                {
                    return (bool) propertyValue;
                }
                return false;
            }
            set
            {
                this["Online"] = value;
            }
        }
    }
}
