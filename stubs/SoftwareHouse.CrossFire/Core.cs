// Stand-in for the CrossFire host SDK (SoftwareHouse.CrossFire.Common.Core): the keys, the data
// object base with its string-indexed property store, the attribute types and the trace helpers
// that the Garmeria assemblies use. Not the host's code; plain, and only the called members.
namespace SoftwareHouse.CrossFire.Common.Core
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using SoftwareHouse.CrossFire.Common.DataServiceLayer;

    /// <summary>
    /// Identifies one stored object: its class and its key values (the ObjectID first).
    /// </summary>
    [Serializable]
    public class ObjectKey
    {
        public ObjectKey(Type classType, params object[] values)
        {
            ClassType = classType;
            Values = values;
        }

        public Type ClassType { get; private set; }

        public object[] Values { get; private set; }

        public override bool Equals(object obj)
        {
            ObjectKey other = obj as ObjectKey;
            return other != null && other.ClassType == ClassType && Values.SequenceEqual(other.Values);
        }

        public override int GetHashCode()
        {
            return ClassType.GetHashCode() ^ (Values.Length > 0 && Values[0] != null ? Values[0].GetHashCode() : 0);
        }

        public override string ToString()
        {
            return ClassType.Name + "(" + string.Join(",", Values) + ")";
        }
    }

    /// <summary>
    /// Base of every stored object: its values are kept by property name.
    /// </summary>
    [Serializable]
    public abstract class DataServiceObject : IDataServiceObject, IDisposable
    {
        private Dictionary<string, object> _values = new Dictionary<string, object>();

        private List<object> _container = new List<object>();

        public object this[string propertyName]
        {
            get
            {
                object value;
                lock (_values)
                {
                    return _values.TryGetValue(propertyName, out value) ? value : null;
                }
            }
            set
            {
                lock (_values)
                {
                    _values[propertyName] = value;
                }
            }
        }

        /// <summary>
        /// The object's values by property name.
        /// </summary>
        public DataServiceObject Property
        {
            get { return this; }
        }

        public int ObjectID
        {
            get { return this["ObjectID"] == null ? 0 : (int)this["ObjectID"]; }
            set { this["ObjectID"] = value; }
        }

        public ObjectKey ObjectKey
        {
            get { return new ObjectKey(ClassType, ObjectID); }
        }

        public Type ClassType
        {
            get { return GetType(); }
        }

        public virtual string Name
        {
            get { return (string)this["Name"] ?? ""; }
            set { this["Name"] = value; }
        }

        public virtual bool Template
        {
            get { return this["Template"] != null && (bool)this["Template"]; }
            set { this["Template"] = value; }
        }

        public ObjectState State
        {
            get { return ObjectID == 0 ? ObjectState.New : ObjectState.Existing; }
        }

        /// <summary>
        /// The child items held by this object, filled when it is read with its container.
        /// </summary>
        public IList Container
        {
            get { return _container; }
        }

        internal void InitializeObject(bool loadContainer)
        {
            Initialize(loadContainer);
        }

        internal void DeleteObject()
        {
            Delete();
        }

        internal Dictionary<string, object> Values
        {
            get
            {
                lock (_values)
                {
                    return new Dictionary<string, object>(_values);
                }
            }
            set
            {
                lock (_values)
                {
                    _values = new Dictionary<string, object>(value);
                }
            }
        }

        protected virtual void Initialize(bool loadContainer)
        {
        }

        protected virtual void Validate(IDataServiceObject currentOperator)
        {
        }

        protected virtual void Delete()
        {
        }

        public virtual void CopyTo(IDataServiceObject newObject)
        {
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Writes driver errors to the trace listeners in place of the host's event log.
    /// </summary>
    public class ErrorLogger
    {
        public void WriteLogEntry(string message, EventLogEntryType type)
        {
            Trace.WriteLine(type + ": " + message);
        }
    }

    /// <summary>
    /// Trace helpers and shared enumerations.
    /// </summary>
    public static class Utilities
    {
        public enum AdjustFrameRateEnum
        {
            None = 0
        }

        public static void XFFormattedTrace(TraceSwitch traceSwitch, TraceLevel level, string format, object[] args)
        {
            Trace.WriteLineIf(traceSwitch.Level >= level, string.Format(CultureInfo.InvariantCulture, format, args));
        }
    }
}
