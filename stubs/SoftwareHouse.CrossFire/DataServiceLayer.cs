// Stand-in for the CrossFire host SDK (SoftwareHouse.CrossFire.Common.DataServiceLayer): the data
// service contracts the Garmeria assemblies use. Not the host's code.
namespace SoftwareHouse.CrossFire.Common.DataServiceLayer
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using SoftwareHouse.CrossFire.Common.ClientInterfaceLayer;
    using SoftwareHouse.CrossFire.Common.Core;

    /// <summary>
    /// Whether an object is stored yet.
    /// </summary>
    public enum ObjectState
    {
        New,
        Existing
    }

    public interface IDataServiceObject
    {
        ObjectKey ObjectKey { get; }
    }

    public interface IDataServiceCollection : IDisposable
    {
        int Count { get; }

        object this[int index] { get; }

        bool LoadContainerOnEnumeration { get; set; }
    }

    public interface ISyncCustomProvisioningDefiner
    {
        string CustomFilterClause(Type currentType, string defaultFilter);

        string[] CustomFilterProperties(Type currentType, string[] defaultFilterProperties);

        string[] CustomSyncProperties(Type currentType, string[] defaultSyncProperties);

        Type[] SupportedTypes { get; }
    }

    /// <summary>
    /// The objects a query found.
    /// </summary>
    public class DataServiceCollection : IDataServiceCollection
    {
        private readonly List<object> _items;

        public DataServiceCollection(List<object> items)
        {
            _items = items;
        }

        public int Count
        {
            get { return _items.Count; }
        }

        /// <summary>
        /// The object at the index, read again with its container when LoadContainerOnEnumeration
        /// is set.
        /// </summary>
        public object this[int index]
        {
            get
            {
                DataServiceObject item = (DataServiceObject)_items[index];
                return LoadContainerOnEnumeration ? ClientServerConnection.Instance.FindObject(item.ObjectKey, true) ?? item : item;
            }
        }

        public bool LoadContainerOnEnumeration { get; set; }

        public void Dispose()
        {
            _items.Clear();
        }
    }

    [Serializable]
    public class DataServiceException : Exception
    {
        public DataServiceException(string message) : base(message) { }
    }

    /// <summary>
    /// Marks a stored property; a new object gets DefaultValue.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PersistentPropertyAttribute : Attribute
    {
        public PersistentPropertyAttribute(string name, DbType type)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public int Size { get; set; }

        public bool IsIndex { get; set; }

        public bool Nullable { get; set; }

        public object DefaultValue { get; set; }
    }

    /// <summary>
    /// Outcome of a persist: Fault is null when it succeeded.
    /// </summary>
    public class ServerResult
    {
        public Exception Fault { get; set; }
    }
}
