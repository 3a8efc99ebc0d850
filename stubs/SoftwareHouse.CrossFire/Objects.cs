// Stand-in for the CrossFire host SDK (SoftwareHouse.CrossFire.Common.Objects and
// .ObjectDefinitions): partitions, time zones, action and schedule items, manual actions and the
// journal message. Not the host's code; only the called members.
namespace SoftwareHouse.CrossFire.Common.Objects
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SoftwareHouse.CrossFire.Common.Core;
    using SoftwareHouse.CrossFire.Common.ObjectDefinitions;

    [Serializable]
    public class Partition : DataServiceObject
    {
    }

    [Serializable]
    public class TimeZone : DataServiceObject
    {
        /// <summary>
        /// The system time zone ID of this zone.
        /// </summary>
        public string StandardName
        {
            get { return (string)this["StandardName"]; }
            set { this["StandardName"] = value; }
        }
    }

    /// <summary>
    /// A schedule; Active is true while it is in force.
    /// </summary>
    [Serializable]
    public class ScheduleItem : DataServiceObject
    {
        public bool Active
        {
            get { return this["Active"] != null && (bool)this["Active"]; }
            set { this["Active"] = value; }
        }
    }

    /// <summary>
    /// An action held in an object's container: sets PropertyName to PropertyValue while the
    /// schedule ScheduleID is active.
    /// </summary>
    [Serializable]
    public class ActionItem : DataServiceObject
    {
        /// <summary>
        /// The object whose container holds this item.
        /// </summary>
        public ObjectKey ParentKey
        {
            get { return (ObjectKey)this["ParentKey"]; }
            set { this["ParentKey"] = value; }
        }

        public string PropertyName
        {
            get { return (string)this["PropertyName"]; }
            set { this["PropertyName"] = value; }
        }

        public string PropertyValue
        {
            get { return (string)this["PropertyValue"]; }
            set { this["PropertyValue"] = value; }
        }

        public int ScheduleID
        {
            get { return this["ScheduleID"] == null ? 0 : (int)this["ScheduleID"]; }
            set { this["ScheduleID"] = value; }
        }
    }

    [Serializable]
    public class ManualAction : DataServiceObject
    {
        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public string OperatorName { get; set; }
    }

    public static class ObjectUtils
    {
        /// <summary>
        /// Gives the target the state images of the source.
        /// </summary>
        public static void CopyStateImages(DataServiceObject source, DataServiceObject target)
        {
            target["StateImages"] = source["StateImages"];
        }
    }

    public interface IJournalLog
    {
        string MessageType { get; set; }

        int MessageTypeId { get; set; }

        JournalPartitionRule PartitionIDRule { get; set; }

        DateTime MessageUTC { get; set; }

        DateTime MessageDateTime { get; set; }

        DateTime ServerUTC { get; set; }

        DateTime ServerDateTime { get; set; }

        JournalLogProcessControlEnum PersistOption { get; set; }

        object PrimaryObject { get; set; }

        ObjectKey PrimaryObjectKey { get; set; }

        string PrimaryObjectName { get; set; }

        ObjectKey SecondaryObjectKey { get; set; }

        string SecondaryObjectName { get; set; }

        void ResetMessage();

        void AddMessageItem(string tag, object value);

        void AddObjectType(string tag, Type type);

        void SetMessageCode(string tag, string text, int code);
    }

    /// <summary>
    /// One journal message; its text is what the journal keeps.
    /// </summary>
    public class JournalLog : IJournalLog
    {
        private readonly List<string> _items = new List<string>();

        private string _code;

        public string MessageType { get; set; }

        public int MessageTypeId { get; set; }

        public JournalPartitionRule PartitionIDRule { get; set; }

        public DateTime MessageUTC { get; set; }

        public DateTime MessageDateTime { get; set; }

        public DateTime ServerUTC { get; set; }

        public DateTime ServerDateTime { get; set; }

        public JournalLogProcessControlEnum PersistOption { get; set; }

        public object PrimaryObject { get; set; }

        public ObjectKey PrimaryObjectKey { get; set; }

        public string PrimaryObjectName { get; set; }

        public ObjectKey SecondaryObjectKey { get; set; }

        public string SecondaryObjectName { get; set; }

        public void ResetMessage()
        {
            _items.Clear();
            _code = null;
            PrimaryObject = null;
            PrimaryObjectKey = SecondaryObjectKey = null;
            PrimaryObjectName = SecondaryObjectName = null;
        }

        public void AddMessageItem(string tag, object value)
        {
            _items.Add(tag + "=" + value);
        }

        public void AddObjectType(string tag, Type type)
        {
            _items.Add(tag + "=" + type.Name);
        }

        public void SetMessageCode(string tag, string text, int code)
        {
            _code = text;
        }

        public override string ToString()
        {
            return MessageType + ": " + _code + " " + PrimaryObjectName + (SecondaryObjectName == null ? "" : " -> " + SecondaryObjectName) + " [" + string.Join(", ", _items) + "]";
        }
    }
}

namespace SoftwareHouse.CrossFire.Common.ObjectDefinitions
{
    public enum JournalLogMessageTypes
    {
        ActionJournalLog,
        SystemActivityJournalLog,
        ObjectStateChangedJournalLog,
        NetVideoActivityJournalLog
    }

    public enum JournalPartitionRule
    {
        NonPartitioned
    }

    public enum JournalLogProcessControlEnum
    {
        Persist
    }

    public enum JournalLogStateChangeMethodCode
    {
        Automatic
    }

    public enum JournalLogSystemActivityCode
    {
        StartServer,
        ShutdownServer
    }

    public enum JournalLogActionCode
    {
        ActionExecuted,
        ActionFailed,
        ActionCanceledByOperator,
        PresetFailedTimeBetween
    }

    public enum ManualActionStatus
    {
        Executed,
        Cancelled,
        Denied,
        Failed,
        Timeout
    }

    public enum JournalXmlTagManualAction
    {
        ActionCode,
        ActionName,
        ActionStatus,
        DenialInformation,
        StartTime,
        EndTime,
        OperatorName
    }

    public enum JournalXmlTagSystemActivity
    {
        ServerName,
        SystemCode
    }

    public enum JournalXmlTagObjectChangedState
    {
        CrossfireObjectType,
        StateChangeCode,
        StateChangeType
    }

    public enum JournalXmlTagNetVideoActivity
    {
        ActivityCode,
        CrossfireObjectType
    }
}

namespace SoftwareHouse.CrossFire.Common.Shared
{
    using System;

    public enum UserSelectableParams
    {
        None,
        Optional,
        Mandatory,
        Conditional,
        Selectable,
        AutoAlarm
    }

    public enum ConfigurableParams
    {
        Mandatory
    }

    [Flags]
    public enum NoAuditDetailAttributeOptions
    {
        Add = 1,
        Modify = 2,
        All = 3
    }

    public enum DynamicViewColumnType
    {
        @fixed
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class UserSelectableAttribute : Attribute
    {
        public UserSelectableAttribute(UserSelectableParams value) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ConfigurableAttribute : Attribute
    {
        public ConfigurableAttribute(ConfigurableParams value) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ToolTipTextAttribute : Attribute
    {
        public ToolTipTextAttribute(Type resourceType, string resourceName) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class UserInterfacePropertyAttribute : Attribute
    {
        public string ControlType { get; set; }

        public bool QuickSearch { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class NoAuditDetailAttribute : Attribute
    {
        public NoAuditDetailAttribute(NoAuditDetailAttributeOptions options) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ControlIntegerRangeValidationAttribute : Attribute
    {
        public ControlIntegerRangeValidationAttribute(long minimum, long maximum) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyCacheEnabledAttribute : Attribute
    {
        public PropertyCacheEnabledAttribute(string propertyName) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class DynamicViewAttribute : Attribute
    {
        public DynamicViewAttribute(Type type, DynamicViewColumnType columnType) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ClassDescriptionAttribute : Attribute
    {
        public ClassDescriptionAttribute(Type resourceType, string resourceName) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class LookUpIDAttribute : Attribute
    {
        public LookUpIDAttribute(Type type, string keyProperty, string idProperty, string lookUpProperty, string displayProperty) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ChildCollectionAttribute : Attribute
    {
        /// <summary>
        /// The children are the objects of the class childType whose childProperty holds this
        /// object's parentProperty.
        /// </summary>
        public ChildCollectionAttribute(string childType, string parentProperty, string childProperty)
        {
            ChildType = childType;
            ParentProperty = parentProperty;
            ChildProperty = childProperty;
        }

        public string ChildType { get; private set; }

        public string ParentProperty { get; private set; }

        public string ChildProperty { get; private set; }
    }
}
