using System;
using SoftwareHouse.CrossFire.Client.VideoClientComponents;
using SoftwareHouse.CrossFire.Client.Core;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using SoftwareHouse.CrossFire.Common.VideoObjectDefinitions;
using SoftwareHouse.CrossFire.Common.VideoObjects;
using CalmeLio.Object.Garmeria.Objects;

namespace CalmeLio.Client.Garmeria.ClientComponent
{
	/// <summary>
	/// Ties this component to GarmeriaCamera, with editing as the default command like the server
	/// component.
	/// </summary>
	[global::SoftwareHouse.CrossFire.Client.Core.ClientComponent(typeof(GarmeriaCamera), DefaultVerb = "SoftwareHouse.CrossFire.Client.ClientComponentsFramework.EditExecutor")]
    public sealed class GarmeriaCameraClientComponent : VideoCameraClientComponentBase
	{
		public GarmeriaCameraClientComponent() : base()
		{
		}

        #region Editor
        /// <summary>
        /// The control to use when editing the component.
        /// </summary>
        [ClientComponentEditUI]
        public Control ClientComponentEditUI
        {
            // A fresh editor control is created for each request.
            get { return new global::Garmeria.Client.GarmeriaCameraEditor(); }
        }
        #endregion

        #region Viewer
        /// <summary>
        /// The control to use when viewing the component.
        /// </summary>
        [ClientComponentViewUI]
        public Control ClientComponentViewUI
        {
            get
            {
                // A new viewer control is created on every get, so each opened view has its own
                // instance.
                return new global::Garmeria.Client.GarmeriaCameraViewer();
            }
        }
        #endregion

        #region ServerType
        /// <summary>
        /// The server type the object uses.
        /// </summary>
        public override Type ServerType
        {
            get
            {
                // Pairs cameras with GarmeriaServer, matching the CameraType the server component
                // reports.
                return typeof(CalmeLio.Object.Garmeria.Objects.GarmeriaServer);
            }
        }
        #endregion

        /// <summary>
        /// Register the possible executors.
        /// </summary>
        public override void RegisterExecutors()
        {
            // Unlike the server component, cameras keep every base executor, including the view
            // commands.
            base.RegisterExecutors();
        }
    }

    public class GarmeriaResetInput : CalmeLio.Client.Garmeria.ClientComponent.ActionComponent.ResetInput
    {
        /// <summary>
        /// This field hides the base class's field of the same name; ShowFlag and ShowOnContextMenu
        /// still read and write the base field, not this one.
        /// </summary>
        static bool show = false;
    }
}
