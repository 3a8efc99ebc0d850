// Stand-in for the CrossFire client SDK (SoftwareHouse.CrossFire.Client.*): the attributes and
// bases of client components, the manual action executor, and the controls that the Garmeria
// editors and viewer derive from, with the designer fields they use, shown bound to their data
// object. Not the host's code; plain, only the called members.
namespace SoftwareHouse.CrossFire.Client.Core
{
    using System;

    /// <summary>
    /// Marks the client component of a data object class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ClientComponentAttribute : Attribute
    {
        public ClientComponentAttribute(Type objectType)
        {
            ObjectType = objectType;
        }

        public Type ObjectType { get; private set; }

        public string DefaultVerb { get; set; }
    }

    /// <summary>
    /// Marks the property that gives a component's edit control.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ClientComponentEditUIAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks the property that gives a component's view control.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ClientComponentViewUIAttribute : Attribute
    {
    }

    public enum SaveOption
    {
        Save,
        SaveAndNew
    }

    public class SaveObjectEventArgs : EventArgs
    {
        public SaveObjectEventArgs(SaveOption saveOption)
        {
            SaveOption = saveOption;
            CancelArgs = new System.ComponentModel.CancelEventArgs();
        }

        public SaveOption SaveOption { get; private set; }

        /// <summary>
        /// Set Cancel to stop the save.
        /// </summary>
        public System.ComponentModel.CancelEventArgs CancelArgs { get; private set; }
    }

    /// <summary>
    /// What the edit window tells its edit control: saving (which may be cancelled), saved, and
    /// cancelled.
    /// </summary>
    public interface IClientComponentControlEvents
    {
        void Canceled(object sender, EventArgs args);

        void Saved(object sender, SaveObjectEventArgs args);

        void Saving(object sender, SaveObjectEventArgs args);
    }
}

namespace SoftwareHouse.CrossFire.Client.Casi.DataObjects
{
    /// <summary>
    /// A camera preset: its name and the value the device knows it by.
    /// </summary>
    public class SharedPreset
    {
        public SharedPreset(string name, int presetValue)
        {
            Name = name;
            PresetValue = presetValue;
        }

        public string Name { get; private set; }

        public int PresetValue { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}

namespace SoftwareHouse.CrossFire.Client.ClientComponentsFramework
{
    using System;
    using System.Collections.Generic;
    using SoftwareHouse.CrossFire.Common.Actions;
    using SoftwareHouse.CrossFire.Common.ClientInterfaceLayer;
    using SoftwareHouse.CrossFire.Common.Core;

    /// <summary>
    /// Base of a client component: the executors (commands) it offers, by type name.
    /// </summary>
    public abstract class ClientComponentBase
    {
        private readonly List<string> _executors = new List<string>();

        public List<string> Executors
        {
            get { return _executors; }
        }

        /// <summary>
        /// Registers the edit and view commands.
        /// </summary>
        public virtual void RegisterExecutors()
        {
            _executors.Add("SoftwareHouse.CrossFire.Client.ClientComponentsFramework.EditExecutor");
            _executors.Add("SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ViewExecutor");
            _executors.Add("SoftwareHouse.CrossFire.Client.ClientComponentsFramework.PopupViewExecutor");
            _executors.Add("SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ViewCurrentTabExecutor");
        }
    }

    /// <summary>
    /// A manual command that runs a set-property action on its target object.
    /// </summary>
    public class ManualActionExecutor
    {
        public ManualActionExecutor(string name, System.Drawing.Image image, SetProperty action, bool confirm)
        {
            Name = name;
            Action = action;
        }

        public string Name { get; private set; }

        public SetProperty Action { get; private set; }

        /// <summary>
        /// The object the command runs on.
        /// </summary>
        public ObjectKey Target { get; set; }

        public virtual bool ShowOnContextMenu
        {
            get { return false; }
        }

        protected virtual bool CanExecute()
        {
            return Target != null;
        }

        /// <summary>
        /// Sets the action's property of the target to its value; true when it ran.
        /// </summary>
        public virtual object Execute(EventArgs args)
        {
            if (!CanExecute())
            {
                return false;
            }
            ClientServerConnection.Instance.UpdateObject(Target, new[] { Action.Property }, new[] { Action.Value });
            return true;
        }
    }
}

namespace SoftwareHouse.CrossFire.Client.Actions
{
    using System.Windows.Forms;
    using SoftwareHouse.CrossFire.Common.Actions;
    using SoftwareHouse.CrossFire.Common.Interfaces;

    /// <summary>
    /// Configuration of a set-property action; its editor shows what the action sets.
    /// </summary>
    public abstract class SetPropertyActionBase : IActionConfiguration
    {
        public SetProperty ActionObject { get; protected set; }

        public virtual Control Editor
        {
            get { return new Label { AutoSize = true, Text = ActionObject.Property + " = " + ActionObject.Value }; }
        }
    }
}

namespace SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary
{
    using System.Windows.Forms;
    using SoftwareHouse.CrossFire.Common.ClientInterfaceLayer;
    using SoftwareHouse.CrossFire.Common.Core;

    /// <summary>
    /// A text box that shows its errors through FormErrorProvider.
    /// </summary>
    public class TextBox : System.Windows.Forms.TextBox
    {
        public ErrorProvider FormErrorProvider { get; set; }
    }

    /// <summary>
    /// Selects an object by its key and shows its name.
    /// </summary>
    public class SelectionControl : System.Windows.Forms.TextBox
    {
        private ObjectKey _selectedKey;

        public SelectionControl()
        {
            ReadOnly = true;
        }

        public string[] ValidPropertyList { get; set; }

        public ObjectKey SelectedKey
        {
            get
            {
                return _selectedKey;
            }
            set
            {
                _selectedKey = value;
                DataServiceObject selected = ClientServerConnection.Instance.FindObject(value, false) as DataServiceObject;
                Text = selected == null ? "" : selected.Name;
            }
        }
    }
}
