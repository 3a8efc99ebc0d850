// Stand-in for the CrossFire host SDK (SoftwareHouse.CrossFire.Common.DataServiceLayer): the data
// service contracts the Garmeria assemblies use. Not the host's code.
namespace SoftwareHouse.CrossFire.Common.DataServiceLayer
{
    using System;
    using System.Data;
    using SoftwareHouse.CrossFire.Common.Core;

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
