/*
 * A SetProperty action preset to write 0, which is Convert.ToInt32(false), to the Videoloss
 * property, with its configuration type named by a fixed string.
 */
namespace CalmeLio.Object.Garmeria.Objects
{
    using System;
    using SoftwareHouse.CrossFire.Common.Actions;
    using SoftwareHouse.CrossFire.Common.Interfaces;

    [Serializable]
    public class ResetInput : SetProperty, ICauseListAction, ITargetAction, IActionExecutor
    {
        public ResetInput()
        {
            this.Property = "Videoloss";
            this.Value = Convert.ToInt32(false);
            base.ConfigurationType = "CalmeLio.Client.Garmeria.ClientComponent.Action.ResetInput";
        }
    }
}
