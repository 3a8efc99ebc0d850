// Stand-in for the CrossFire host SDK (SoftwareHouse.CrossFire.Common.ClientInterfaceLayer): the
// host's data service as a plain in-memory store. Objects are kept by class and ObjectID; readers
// get copies; a create, change or delete raises the callbacks registered for the object's class;
// the "Notify" service request keeps and prints a journal entry. Not the host's code.
namespace SoftwareHouse.CrossFire.Common.ClientInterfaceLayer
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using SoftwareHouse.CrossFire.Common.Core;
    using SoftwareHouse.CrossFire.Common.DataServiceLayer;
    using SoftwareHouse.CrossFire.Common.Objects;
    using SoftwareHouse.CrossFire.Common.Shared;

    /// <summary>
    /// What a deletion callback receives as its sender.
    /// </summary>
    public enum NotificationReturn
    {
        TargetClass,
        ClassNameAndID
    }

    /// <summary>
    /// The host's client interface engine, named in service requests.
    /// </summary>
    public interface IClientInterfaceEngine
    {
    }

    public class ObjectCreatedEventArgs : EventArgs
    {
        public ObjectCreatedEventArgs(Type classType, Guid id, string message)
        {
            ClassType = classType;
        }

        public Type ClassType { get; private set; }
    }

    public class ObjectChangedEventArgs : EventArgs
    {
        public ObjectChangedEventArgs(PropertyChangedEventArgs[] changedProperties)
        {
            ChangedProperties = changedProperties;
        }

        public PropertyChangedEventArgs[] ChangedProperties { get; private set; }
    }

    public class ObjectDeletedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// One changed property with its value before and after the change.
    /// </summary>
    public class PropertyChangedEventArgs : EventArgs
    {
        public PropertyChangedEventArgs(string property, object oldValue, object newValue)
        {
            Property = property;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public string Property { get; private set; }

        public object OldValue { get; private set; }

        public object NewValue { get; private set; }
    }

    /// <summary>
    /// The data service: an in-memory store shared by everything in the process.
    /// </summary>
    public sealed class ClientServerConnection
    {
        private static readonly ClientServerConnection _instance = new ClientServerConnection();

        private readonly object _lock = new object();

        private readonly Dictionary<ObjectKey, DataServiceObject> _objects = new Dictionary<ObjectKey, DataServiceObject>();

        private readonly List<Tuple<Type, string[], EventHandler>> _callbacks = new List<Tuple<Type, string[], EventHandler>>();

        private readonly List<string> _journal = new List<string>();

        private int _nextObjectID = 1;

        public static ClientServerConnection Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// The journal entries sent through "Notify", oldest first.
        /// </summary>
        public string[] JournalEntries
        {
            get
            {
                lock (_journal)
                {
                    return _journal.ToArray();
                }
            }
        }

        public void RegisterTypeClientCallback(Type eventArgsType, string[] classNames, EventHandler handler)
        {
            lock (_callbacks)
            {
                _callbacks.Add(Tuple.Create(eventArgsType, classNames, handler));
            }
        }

        public void RegisterTypeClientCallback(Type eventArgsType, string[] classNames, EventHandler handler, NotificationReturn notificationReturn)
        {
            RegisterTypeClientCallback(eventArgsType, classNames, handler);
        }

        public void UnregisterClientCallback(Type eventArgsType, EventHandler handler)
        {
            lock (_callbacks)
            {
                _callbacks.RemoveAll(c => c.Item1 == eventArgsType && c.Item3 == handler);
            }
        }

        /// <summary>
        /// A new object of the type, its persistent properties set to their default values.
        /// </summary>
        public object CreateObject(Type type)
        {
            object created = Activator.CreateInstance(type);
            DataServiceObject dataObject = created as DataServiceObject;
            if (dataObject != null)
            {
                foreach (PropertyInfo property in Properties(type))
                {
                    PersistentPropertyAttribute persistent = property.GetCustomAttributes(typeof(PersistentPropertyAttribute), true).FirstOrDefault() as PersistentPropertyAttribute;
                    if (persistent != null && persistent.DefaultValue != null && property.CanWrite)
                    {
                        property.SetValue(dataObject, ConvertTo(persistent.DefaultValue, property.PropertyType), null);
                    }
                }
                dataObject.InitializeObject(false);
            }
            return created;
        }

        /// <summary>
        /// Stores the object: a new one (ObjectID 0) is added and announced as created, a stored one
        /// takes the object's values and its changed properties are announced.
        /// </summary>
        public ServerResult PersistObject(object dataObject, object options)
        {
            DataServiceObject source = dataObject as DataServiceObject;
            if (source == null)
            {
                return new ServerResult { Fault = new DataServiceException("Not a data object.") };
            }
            DataServiceObject stored;
            lock (_lock)
            {
                if (source.ObjectID == 0)
                {
                    source.ObjectID = _nextObjectID++;
                    _objects[source.ObjectKey] = Copy(source);
                    stored = null;
                }
                else if (!_objects.TryGetValue(source.ObjectKey, out stored))
                {
                    return new ServerResult { Fault = new DataServiceException("No object " + source.ObjectKey + ".") };
                }
            }
            if (stored == null)
            {
                Raise(typeof(ObjectCreatedEventArgs), source, Copy(source), new ObjectCreatedEventArgs(source.GetType(), Guid.NewGuid(), ""));
            }
            else
            {
                Store(stored, source);
            }
            return new ServerResult();
        }

        /// <summary>
        /// Sets the named properties of a stored object, each value converted to its property's
        /// type, and announces the properties that changed.
        /// </summary>
        public void UpdateObject(ObjectKey key, string[] propertyNames, object[] values)
        {
            DataServiceObject stored;
            lock (_lock)
            {
                if (!_objects.TryGetValue(key, out stored))
                {
                    throw new DataServiceException("No object " + key + ".");
                }
            }
            DataServiceObject changed = Copy(stored);
            for (int index = 0; index < propertyNames.Length; index++)
            {
                PropertyInfo property = Property(changed.GetType(), propertyNames[index]);
                property.SetValue(changed, ConvertTo(values[index], property.PropertyType), null);
            }
            Store(stored, changed);
        }

        /// <summary>
        /// Removes a stored object and announces its key.
        /// </summary>
        public void DeleteObject(ObjectKey key)
        {
            DataServiceObject stored;
            lock (_lock)
            {
                if (!_objects.TryGetValue(key, out stored))
                {
                    return;
                }
                _objects.Remove(key);
            }
            stored.DeleteObject();
            Raise(typeof(ObjectDeletedEventArgs), stored, key, new ObjectDeletedEventArgs());
        }

        public object FindObject(ObjectKey key, bool loadContainer)
        {
            DataServiceObject stored;
            lock (_lock)
            {
                if (key == null || !_objects.TryGetValue(key, out stored))
                {
                    return null;
                }
            }
            return Read(stored, loadContainer);
        }

        /// <summary>
        /// The object of the type with the ObjectID, its container loaded.
        /// </summary>
        public object FindObject(Type type, int objectID)
        {
            return FindObject(type, objectID, true);
        }

        public object FindObject(Type type, int objectID, bool loadContainer)
        {
            return FindObject(new ObjectKey(type, objectID), loadContainer);
        }

        public object FindObject(Type type, string filter, object[] parameters, bool loadContainer)
        {
            DataServiceObject stored = Matching(type, filter, parameters).FirstOrDefault();
            return stored == null ? null : Read(stored, loadContainer);
        }

        /// <summary>
        /// The objects of the type (derived types included) that meet a "Property=?" filter.
        /// </summary>
        public object FindCollection(Type type, string filter, params object[] parameters)
        {
            return new DataServiceCollection(Matching(type, filter, parameters).Select(o => Read(o, false)).Cast<object>().ToList());
        }

        /// <summary>
        /// Runs a host service; "Notify" keeps and prints the journal entry it is given.
        /// </summary>
        public object ServiceRequest(string service, string method, object[] arguments)
        {
            if (method == "Notify" && arguments.Length > 0 && arguments[0] is JournalLog)
            {
                string entry = arguments[0].ToString();
                lock (_journal)
                {
                    _journal.Add(entry);
                }
                Console.WriteLine("Journal: " + entry);
                return null;
            }
            throw new NotSupportedException(service + "." + method);
        }

        private List<DataServiceObject> Matching(Type type, string filter, object[] parameters)
        {
            string propertyName = null;
            if (!string.IsNullOrEmpty(filter))
            {
                propertyName = filter.Split('=')[0].Trim();
            }
            List<DataServiceObject> candidates;
            lock (_lock)
            {
                candidates = _objects.Values.Where(o => type.IsInstanceOfType(o)).OrderBy(o => o.ObjectID).ToList();
            }
            if (propertyName == null)
            {
                return candidates;
            }
            return candidates.Where(o =>
            {
                PropertyInfo property = Property(o.GetType(), propertyName);
                return Equals(property.GetValue(o, null), ConvertTo(parameters[0], property.PropertyType));
            }).ToList();
        }

        private DataServiceObject Read(DataServiceObject stored, bool loadContainer)
        {
            DataServiceObject copy = Copy(stored);
            if (loadContainer)
            {
                ChildCollectionAttribute children = (ChildCollectionAttribute)stored.GetType().GetCustomAttributes(typeof(ChildCollectionAttribute), true).FirstOrDefault();
                List<DataServiceObject> all;
                lock (_lock)
                {
                    all = _objects.Values.OrderBy(o => o.ObjectID).ToList();
                }
                foreach (DataServiceObject item in all)
                {
                    ActionItem action = item as ActionItem;
                    if ((action != null && stored.ObjectKey.Equals(action.ParentKey))
                        || (children != null && item.GetType().FullName == children.ChildType && Equals(item[children.ChildProperty], stored[children.ParentProperty])))
                    {
                        copy.Container.Add(Copy(item));
                    }
                }
            }
            copy.InitializeObject(loadContainer);
            return copy;
        }

        private void Store(DataServiceObject stored, DataServiceObject changed)
        {
            List<PropertyChangedEventArgs> changes = new List<PropertyChangedEventArgs>();
            lock (_lock)
            {
                foreach (PropertyInfo property in Properties(stored.GetType()))
                {
                    if (property.GetIndexParameters().Length > 0 || !property.CanRead || !property.CanWrite)
                    {
                        continue;
                    }
                    object oldValue = property.GetValue(stored, null);
                    object newValue = property.GetValue(changed, null);
                    if (!Equals(oldValue, newValue))
                    {
                        changes.Add(new PropertyChangedEventArgs(property.Name, oldValue, newValue));
                    }
                }
                stored.Values = changed.Values;
            }
            if (changes.Count > 0)
            {
                Raise(typeof(ObjectChangedEventArgs), stored, Copy(stored), new ObjectChangedEventArgs(changes.ToArray()));
            }
        }

        private void Raise(Type eventArgsType, DataServiceObject about, object sender, EventArgs args)
        {
            List<EventHandler> handlers;
            lock (_callbacks)
            {
                handlers = _callbacks.Where(c => c.Item1 == eventArgsType && c.Item2.Contains(about.GetType().FullName)).Select(c => c.Item3).ToList();
            }
            foreach (EventHandler handler in handlers)
            {
                try
                {
                    handler(sender, args);
                }
                catch (Exception ex)
                {
                    Trace.WriteLine("Callback failed: " + ex);
                }
            }
        }

        private static DataServiceObject Copy(DataServiceObject source)
        {
            DataServiceObject copy = (DataServiceObject)Activator.CreateInstance(source.GetType());
            copy.Values = source.Values;
            return copy;
        }

        /// <summary>
        /// The public properties of a type, a hidden one left out for the one that hides it.
        /// </summary>
        private static IEnumerable<PropertyInfo> Properties(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .GroupBy(p => p.Name)
                .Select(g => g.OrderByDescending(p => Depth(p.DeclaringType)).First());
        }

        private static PropertyInfo Property(Type type, string name)
        {
            PropertyInfo property = Properties(type).FirstOrDefault(p => p.Name == name);
            if (property == null)
            {
                throw new DataServiceException(type.Name + " has no property " + name + ".");
            }
            return property;
        }

        private static int Depth(Type type)
        {
            int depth = 0;
            for (; type != null; type = type.BaseType)
            {
                depth++;
            }
            return depth;
        }

        private static object ConvertTo(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target.IsEnum)
            {
                return value is string ? Enum.Parse(target, (string)value) : Enum.ToObject(target, Convert.ToInt32(value, CultureInfo.InvariantCulture));
            }
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
