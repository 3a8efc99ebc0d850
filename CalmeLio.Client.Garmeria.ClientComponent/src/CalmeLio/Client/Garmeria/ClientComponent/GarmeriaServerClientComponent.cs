using System;
using SoftwareHouse.CrossFire.Client.VideoClientComponents;
using SoftwareHouse.CrossFire.Client.Core;
using CalmeLio.Object.Garmeria.Objects;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using SoftwareHouse.CrossFire.Common.VideoObjectDefinitions;
using SoftwareHouse.CrossFire.Common.VideoObjects;
 
#region CrossFire Client Executors
using SoftwareHouse.CrossFire.Common.Actions;
using SoftwareHouse.CrossFire.Client.Actions;
using SoftwareHouse.CrossFire.Common.Interfaces;
using SoftwareHouse.CrossFire.Client.ClientComponentsFramework;
#endregion

namespace CalmeLio.Client.Garmeria.ClientComponent
{
	/// <summary>
	/// ClientComponent for CrossFire Server Object.
	/// Object must fully define the object the component is to cover.
	/// Register any executors required in the RegisterExecutors() method.
	/// </summary>
    [global::SoftwareHouse.CrossFire.Client.Core.ClientComponent(typeof(GarmeriaServer), DefaultVerb = "SoftwareHouse.CrossFire.Client.ClientComponentsFramework.EditExecutor")]
    public sealed class GarmeriaServerClientComponent : VideoServerClientComponentBase
    {
        /// <summary>
        /// Built by the client framework through the ClientComponent attribute above, which ties
        /// this component to GarmeriaServer and makes the edit command its default verb.
        /// </summary>
        public GarmeriaServerClientComponent(): base()
        {
        }
        #region Editor
        /// <summary>
        /// The framework finds the edit screen through this attribute, not through the property
        /// name.
        /// </summary>
        [ClientComponentEditUI]
        public Control ClientComponentEditUI
        {
            // A new editor control is returned on every get, so each opened edit screen owns its
            // own instance.
            get { return new GarmeriaServerEditor(); }
        }
        #endregion
        public override void RegisterExecutors()
        {
            // The base registers the standard executors first; removing before this call would
            // leave nothing to remove and the view commands would come back.
            base.RegisterExecutors();
            // Servers have no live view, so the three viewing commands are taken out and only
            // editing and the other base commands remain.
            base.Executors.Remove("SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ViewExecutor");
            base.Executors.Remove("SoftwareHouse.CrossFire.Client.ClientComponentsFramework.PopupViewExecutor");
            base.Executors.Remove("SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ViewCurrentTabExecutor");
        }

        public override System.Type CameraType
        {
            get
            {
                // Cameras of this type are the ones offered as belonging to a Garmeria server.
                return typeof(GarmeriaCamera);                
            }
        }
    }	
}
