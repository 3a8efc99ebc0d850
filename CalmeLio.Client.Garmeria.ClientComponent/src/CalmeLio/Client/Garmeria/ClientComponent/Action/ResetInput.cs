/*
 * Builds the configuration for a property-setting action aimed at GarmeriaCamera objects. The
 * constructor fills in an object-layer ResetInput and hands it to the base class as the action
 * object. Editor returns the base editor unchanged.
 */
using System;

using SoftwareHouse.CrossFire.Common.Interfaces;
using CalmeLio.Object.Garmeria.Objects;
using SoftwareHouse.CrossFire.Common.Actions;
using SoftwareHouse.CrossFire.Common.Core;

namespace CalmeLio.Client.Garmeria.ClientComponent.Action
{
    public class ResetInput : SoftwareHouse.CrossFire.Client.Actions.SetPropertyActionBase, IActionConfiguration
    {
        public ResetInput() : base()
        {
            CalmeLio.Object.Garmeria.Objects.ResetInput action = new CalmeLio.Object.Garmeria.Objects.ResetInput();
            // The action applies only to GarmeriaCamera objects, matched by the type's full name.
            action.TargetType = typeof(CalmeLio.Object.Garmeria.Objects.GarmeriaCamera).FullName;
            // Inside this class, ResetInput names the class itself. The configuration type
            // recorded is therefore this client class, not the object-layer action.
            action.ConfigurationType = typeof(ResetInput).FullName;

            base.ActionObject = action;
        }

        public override System.Windows.Forms.Control Editor
        {
            get
            {
                return base.Editor;
            }
        }
    }
}
