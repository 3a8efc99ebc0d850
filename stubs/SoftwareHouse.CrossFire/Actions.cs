// Stand-in for the CrossFire host SDK (SoftwareHouse.CrossFire.Common.Actions and .Interfaces):
// the set-property action the Garmeria actions derive from. Not the host's code.
namespace SoftwareHouse.CrossFire.Common.Interfaces
{
    /// <summary>
    /// An action that can stand in a cause list.
    /// </summary>
    public interface ICauseListAction
    {
    }

    /// <summary>
    /// An action run on a target object.
    /// </summary>
    public interface ITargetAction
    {
        string TargetType { get; set; }
    }
}

namespace SoftwareHouse.CrossFire.Common.Actions
{
    using System;

    /// <summary>
    /// An action that runs itself.
    /// </summary>
    public interface IActionExecutor
    {
    }

    /// <summary>
    /// Sets Property of the target object to Value.
    /// </summary>
    [Serializable]
    public class SetProperty
    {
        public string Property { get; set; }

        public object Value { get; set; }

        public string TargetType { get; set; }

        public string ConfigurationType { get; set; }
    }
}

namespace SoftwareHouse.CrossFire.Common.Interfaces
{
    using SoftwareHouse.CrossFire.Common.Actions;

    /// <summary>
    /// The configuration of an action: the action it sets up.
    /// </summary>
    public interface IActionConfiguration
    {
        SetProperty ActionObject { get; }
    }
}
