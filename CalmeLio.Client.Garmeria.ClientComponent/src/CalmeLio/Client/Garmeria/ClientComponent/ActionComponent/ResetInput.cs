/*
 * Exposes the object-layer ResetInput action as a manual executor registered under the name
 * AcknowledgeVideoloss. Reading ShowOnContextMenu records in a static flag that the menu query
 * happened, and ShowFlag reports that flag. Both the execution check and the execution itself
 * defer to the base class.
 */
using System;
using SoftwareHouse.CrossFire.Client.ClientComponentsFramework;
using SoftwareHouse.CrossFire.Common.Interfaces;
using CalmeLio.Object.Garmeria.Objects;
using SoftwareHouse.CrossFire.Common.DataServiceLayer;

namespace CalmeLio.Client.Garmeria.ClientComponent.ActionComponent
{
    public class ResetInput : ManualActionExecutor
    {
        /// <summary>
        /// Shared by every instance of this class. It stays false until ShowOnContextMenu is first
        /// read, and nothing here sets it back.
        /// </summary>
        static bool show = false;
        public ResetInput()
            : base("AcknowledgeVideoloss", null, new CalmeLio.Object.Garmeria.Objects.ResetInput(), true)
        {

        }

        public static bool ShowFlag()
        {
            return show;
        }

        public override bool ShowOnContextMenu
        {
            get
            {
                show = true;
                return show;
            }
        }

        protected override bool CanExecute()
        {
            return base.CanExecute();
        }

        public override object Execute(EventArgs args)
        {
            return base.Execute(args);
        }
    }
}
