/*
 * Defines a camera object that extends VideoCamera with persisted properties bound to
 * user-interface controls. Each property keeps its value in the base indexer under a string key,
 * and each getter turns a missing (null) entry into a fixed default, so callers never see null.
 * Attributes on each property give its storage type, size and default, and the control that edits
 * it. Initialize and Validate pass straight through to the base class. CopyTo carries the camera
 * type, the enabled flag and the state images over to another camera of this type.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using SoftwareHouse.CrossFire.Common.Core;
using SoftwareHouse.CrossFire.Common.DataServiceLayer;
using SoftwareHouse.CrossFire.Common.Objects;
using SoftwareHouse.CrossFire.Common.Shared;
using SoftwareHouse.CrossFire.Common.VideoObjectDefinitions;
using SoftwareHouse.CrossFire.Common.VideoObjects;

namespace CalmeLio.Object.Garmeria.Objects
{
    /// <summary>
    /// The class attributes name a localized description key and a lookup from PartitionKey to a
    /// Partition by its ObjectID and Name, and they mark the camera itself as not user-selectable.
    /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    [DataContract(Namespace = "CalmeLio.Object.Garmeria.Objects")]
    [ClassDescription(typeof(GarmeriaCamera), "GarmeriaCameraDescription")]
    [UserSelectable(UserSelectableParams.None)]
    [LookUpID(typeof(Partition), "PartitionKey", "PartitionID", "ObjectID", "Name")]
    public class GarmeriaCamera : VideoCamera
    {
        /// <summary>
        /// Name is stored as an indexed string of up to 100 characters and is offered in quick
        /// search.
        /// </summary>
        [UserInterfaceProperty(ControlType = "SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.TextBox", QuickSearch = true)]
        [ToolTipText(typeof(GarmeriaCamera), "GarmeriaCameraNameToolTipText")]
        [PersistentProperty("Name", DbType.String, Size = 100, IsIndex = true)]
        [UserSelectable(UserSelectableParams.None)]
        public override string Name
        {
            get
            {
                // Reads the entry under the key "Name", and the setter writes that same key, so
                // the two strings must stay in step.
                object propertyValue = this["Name"];
                // An unset name reads back as an empty string, not null.
                return propertyValue == null ? string.Empty : ((string)propertyValue);
            }
            set
            {
                // Any value is stored as given, including null, which the getter then reads back
                // as an empty string.
                this["Name"] = value;
            }
        }

        ///<summary>
        /// Gets or sets the description of this object.
        ///</summary>
        [UserInterfaceProperty(ControlType = "SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.TextBox", QuickSearch = true)]
        [ToolTipText(typeof(GarmeriaCamera), "GarmeriaCameraDescriptionToolTipText")]
        [PersistentProperty("Description", DbType.String, Size = 500, Nullable = true, IsIndex = false)]
        [UserSelectable(UserSelectableParams.None)]
        public override string Description
        {
            get
            {
                object propertyValue = this["Description"];
                // The storage allows null here, but callers still get an empty string for an unset
                // description.
                return propertyValue == null ? string.Empty : ((string)propertyValue);
            }

            set
            {
                // The value is stored under the same key the getter reads.
                this["Description"] = value;

            }
        }



        [UserInterfaceProperty(ControlType = "SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.CheckBox", QuickSearch = false)]
        [ToolTipText(typeof(GarmeriaCamera), "GarmeriaCameraEnabledToolTipText")]
        [PersistentProperty("Enabled", DbType.Boolean, Nullable = true, IsIndex = false, DefaultValue = false)]
        [UserSelectable(UserSelectableParams.None)]
        public override bool Enabled
        {
            get
            {
                object propertyValue = this["Enabled"];
                // The storage allows null, so an unset flag reads as false.
                return propertyValue == null ? false : ((bool)propertyValue);
            }
            set
            {
                // Stores the boxed bool under the key the getter reads.
                this["Enabled"] = value;
            }
        }

        [UserInterfaceProperty(ControlType = "SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.CheckBox", QuickSearch = false)]
        [ToolTipText(typeof(GarmeriaCamera), "GarmeriaCameraFullScreenToolTip")]
        [PersistentProperty("FullScreen", DbType.Boolean, Nullable = true, IsIndex = false, DefaultValue = false)]
        [UserSelectable(UserSelectableParams.Selectable)]
        public override bool FullScreen
        {
            get
            {
                object propertyValue = this["FullScreen"];
                // An unset entry reads as false.
                return propertyValue == null ? false : ((bool)propertyValue);
            }
            set
            {
                this["FullScreen"] = value;
            }
        }

        /// <summary>
        /// Gets and sets the VideoCameraAlarm
        /// </summary>
        [UserInterfaceProperty(ControlType = "SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.ComboBox", QuickSearch = false)]
        [ToolTipText(typeof(GarmeriaCamera), "GarmeriaCameraVideoCameraAlarmToolTipText")]
        [PersistentProperty("VideoCameraAlarm", DbType.Int32, Nullable = true, IsIndex = false, DefaultValue = 1)]
        [UserSelectable(UserSelectableParams.AutoAlarm)]
        [NoAuditDetail(NoAuditDetailAttributeOptions.Add | NoAuditDetailAttributeOptions.Modify)]
        public virtual VideoCameraAlarm VideoCameraAlarm
        {
            get
            {
                object propertyValue = this["VideoCameraAlarm"];
                // The stored boxed value is unboxed straight to the enum, and an unset entry gives
                // VideoCameraAlarm.None.
                return propertyValue == null ? VideoCameraAlarm.None : ((VideoCameraAlarm)propertyValue);
            }
            set
            {
                // Stores the int value of the enum, which matches the Int32 storage type declared
                // for this property.
                this["VideoCameraAlarm"] = (int)value;
            }
        }

        [UserInterfaceProperty(ControlType = "SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.CheckBox", QuickSearch = false)]
        [ToolTipText(typeof(GarmeriaCamera), "GarmeriaCameraMotionToolTipText")]
        [PersistentProperty("Motion", DbType.Boolean, Nullable = true, IsIndex = false, DefaultValue = false)]
        [UserSelectable(UserSelectableParams.AutoAlarm)]
        [NoAuditDetail(NoAuditDetailAttributeOptions.Add | NoAuditDetailAttributeOptions.Modify)]
        public virtual bool Motion
        {
            get
            {
                object propertyValue = this["Motion"];
                // An unset entry reads as false.
                return propertyValue == null ? false : ((bool)propertyValue);
            }
            set
            {
                this["Motion"] = value;
            }
        }

        [UserInterfaceProperty(ControlType = "SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.CheckBox", QuickSearch = false)]
        [ToolTipText(typeof(GarmeriaCamera), "GarmeriaCameraAlarminToolTipText")]
        [PersistentProperty("Alarmin", DbType.Boolean, Nullable = true, IsIndex = false, DefaultValue = false)]
        [UserSelectable(UserSelectableParams.AutoAlarm)]
        [NoAuditDetail(NoAuditDetailAttributeOptions.Add | NoAuditDetailAttributeOptions.Modify)]
        public virtual bool Alarmin
        {
            get
            {
                object propertyValue = this["Alarmin"];
                // An unset entry reads as false.
                return propertyValue == null ? false : ((bool)propertyValue);
            }
            set
            {
                this["Alarmin"] = value;
            }
        }

        /// <summary>
        /// Gets and sets the CameraType
        /// </summary>
        [UserInterfaceProperty(ControlType = "SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.ComboBox", QuickSearch = true)]
        [PersistentProperty("CameraType", DbType.Int32, Nullable = true, IsIndex = false)]
        [UserSelectable(UserSelectableParams.AutoAlarm)]
        public virtual VideoCameraType CameraType
        {
            get
            {
                object propertyValue = this["CameraType"];
                // An unset camera type reads as Video.
                if (propertyValue == null)
                    return VideoCameraType.Video;
                else
                    return (VideoCameraType)int.Parse(propertyValue.ToString());
            }
            set
            {
                // Writes the int value, so the getter's parse reads it back to the same enum
                // member.
                this["CameraType"] = (int)value;
            }
        }               

        /// <summary>
        /// Initialize the object.
        /// </summary>
        /// <param name="loadContainer"></param>
        protected override void Initialize(bool loadContainer)
        {
            // Any exception from base initialization is passed on to the caller.
            try
            {
                // Passes loadContainer on unchanged, and no camera-specific setup follows.
                base.Initialize(loadContainer);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validate this object
        /// </summary>
        /// <param name="currentOperator">The operator who initiated the operation</param>
        protected override void Validate(IDataServiceObject currentOperator)
        {
            // Any exception from base validation is passed on, so an invalid camera is not saved.
            try
            {

                base.Validate(currentOperator);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Copy the object's properties to the another object
        /// </summary>
        /// <param name="newObject">Object to copy to</param>
        public override void CopyTo(IDataServiceObject newObject)
        {
            try
            {
                // A null target, or a target of another type, is ignored without error, so the
                // caller gets no sign that nothing was copied.
                if (newObject == null || !(newObject is GarmeriaCamera)) return;
                // Cannot be null at this point, because of the type check above.
                GarmeriaCamera camera = newObject as GarmeriaCamera;
                // Only CameraType and Enabled are set directly; Name, Description, FullScreen,
                // VideoCameraAlarm, Motion and Alarmin stay on the target as they were.
                camera.CameraType = this.CameraType;
                camera.Enabled = this.Enabled;
                // State images are copied after the plain properties; a failure here is passed on
                // to the caller.
                ObjectUtils.CopyStateImages(this, camera);

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Gets whether a videoloss event is in effect
        /// </summary>
        public override bool Videoloss
        {
            get
            {
                // Both accessors hand straight to the base implementation and add no behaviour.
                return base.Videoloss;
            }
            set
            {
                base.Videoloss = value;
            }
        }
    }
}
