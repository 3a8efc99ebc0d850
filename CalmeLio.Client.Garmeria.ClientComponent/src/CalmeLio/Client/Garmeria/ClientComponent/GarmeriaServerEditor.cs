/*
 * Edits one server object: it checks fields before a save, probes the device to see if it is
 * online, and lists the device's cameras that are not yet under the server so they can be
 * imported. IsUnitPresent opens a connection in core and stores the device's camera count in
 * cameraCount, and GetAllCameras reads cameras through that same core. GetAllCameras therefore
 * depends on an earlier presence check; until one runs, cameraCount is 0 and no device cameras are
 * listed. Editing any connection field, such as the address, ports or credentials, unchecks online
 * and disables import until the device is checked again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SoftwareHouse.CrossFire.Client.Core;
using SoftwareHouse.CrossFire.Client.VideoClientComponents;
using SoftwareHouse.CrossFire.Common.Objects;
using SoftwareHouse.CrossFire.Common.Interfaces;
using SoftwareHouse.CrossFire.Common.DataServiceLayer;
using SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary;
using SoftwareHouse.CrossFire.Common.VideoObjects;
using SoftwareHouse.CrossFire.Common.VideoObjectDefinitions;
using WelriLix;
using CalmeLio.Client.Garmeria.ClientComponent.Properties;
using System.Runtime.InteropServices;
using CalmeLio.Object.Garmeria.Objects;
using CheckBox = System.Windows.Forms.CheckBox;

namespace CalmeLio.Client.Garmeria.ClientComponent
{
    public partial class GarmeriaServerEditor : VideoServerEditControl
    {
        string _deviceUrl = "";
        /// <summary>
        /// Set on every presence check once Connect returns, even when Connect reports failure, and
        /// used as the upper bound of the device index loop in GetAllCameras.
        /// </summary>
        int cameraCount = 0;
        /// <summary>
        /// Kept between calls so that GetAllCameras reads through the connection IsUnitPresent
        /// opened; Dispose releases it.
        /// </summary>
        DigiLiveCore core = null;

        /// <summary>
        /// Any exception thrown during setup is caught and ignored, so construction never throws.
        /// </summary>
        public GarmeriaServerEditor()
        {
            try
            {
                this.InitializeComponent();
                protocolLabel.Text = Resources.GarmeriaProtocolLabel;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Only a plain Save unchecks the parent form's enable box, which is found by its resource
        /// name. base.Saved sits in the same try block, so if the box lookup throws, base.Saved is
        /// skipped.
        /// </summary>
        public override void Saved(object sender, SaveObjectEventArgs args)
        {
            try
            {
                if (args.SaveOption == SaveOption.Save)
                {
                    parentEnableCheckbox = (CheckBox)this.ParentForm.Controls.Find(Resources.ServerEditorParentEnableCheckBox, true)[0];
                    parentEnableCheckbox.Checked = false;
                }
                base.Saved(sender, args);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Template servers skip every check. For an enabled server, a bad IP cancels and returns
        /// at once, while a missing time zone cancels but falls through to the uniqueness check and
        /// base.Saving. The uniqueness check applies whether or not the server is enabled.
        /// </summary>
        public override void Saving(object sender, SaveObjectEventArgs args)
        {
            try
            {
                if (!(this.DataObject as GarmeriaServer).Template)
                {
                    if ((this.DataObject as GarmeriaServer).Enabled)
                    {

                        if (!SoftwareHouse.CrossFire.Common.VideoObjects.Validation.VerifyIPAddress(IPAddress.Text))
                        {
                            IPAddress.FormErrorProvider.SetError(IPAddress, Resources.InvalidIPAddress);
                            args.CancelArgs.Cancel = true;
                            return;
                        }


                        if (timeZoneSelectionControl.Text == "")
                        {
                            MessageBox.Show(this, Resources.TimeZoneFieldError, "Error",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            args.CancelArgs.Cancel = true;
                        }

                    }
                    // The object's own ObjectID is passed so that its stored address does not
                    // count as a clash. A duplicate cancels the save only when the error provider
                    // is not null.
                    if (!SoftwareHouse.CrossFire.Common.VideoObjects.Validation.VerifyIPAddressUnique(IPAddress.Text, (int)this.DataObject.Property["ObjectID"]) && base.IPAddress.FormErrorProvider != null)
                    {
                        IPAddress.FormErrorProvider.SetError(IPAddress, Resources.DuplicateIP);
                        args.CancelArgs.Cancel = true;
                        return;
                    }

                }

                base.Saving(sender, args);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns Connect's result, with every exception mapped to false. A failed connection
        /// disables import and unchecks online. A success only clears the IP error and leaves the
        /// buttons alone.
        /// </summary>
        protected override bool IsUnitPresent()
        {
            bool rVal = false;
            IVideoServer ctlDataObject = this.DataObject as IVideoServer;

            try
            {
                System.Text.UTF8Encoding encoder = new System.Text.UTF8Encoding();

                // An empty name is replaced by a fixed placeholder so the NA field is never blank.
                string name = ctlDataObject.Name == "" ? "abc" : ctlDataObject.Name;
                // Base64 output has no commas, colons or semicolons, so these values cannot break
                // the field separators. For example, the user "admin" is sent as "YWRtaW4=".
                string userId = Convert.ToBase64String(encoder.GetBytes(ctlDataObject.UserID));
                string password = Convert.ToBase64String(encoder.GetBytes(ctlDataObject.DecodedPassword));

                string connStr = "NA:" + name + ",AD:" + ctlDataObject.IPAddress + ",PO:" + ctlDataObject.LivePort + ",US:" + userId + ",PW:" + password + ",CM:2;";

                // A new COM object is made on every check; the older one is disconnected and
                // released first, and Dispose releases the last one.
                if (core != null)
                {
                    core.Disconnect();
                    Marshal.ReleaseComObject(core);
                    core = null;
                }
                core = new DigiLiveCoreClass();

                bool status = core.Connect(connStr, 5, false, true);

                // The count is read before status is checked, so a failed connect still overwrites
                // cameraCount.
                cameraCount = core.GetCameraCount();

                if (!status)
                {
                    importCameraBtn.Enabled = false;
                    onlineCheckBox.Checked = false;
                }
                if (status && base.IPAddress.FormErrorProvider != null)
                {

                    IPAddress.FormErrorProvider.SetError(IPAddress, string.Empty);
                }

                rVal = status;
            }
            catch
            {
                rVal = false;
            }
            return rVal;
        }

        /// <summary>
        /// Gathers the names and numbers of the server's existing cameras, then walks device
        /// indexes 0 to cameraCount−1 and returns only the cameras whose names are new. If anything
        /// throws, the error is shown and the cameras collected so far are returned.
        /// </summary>
        protected override System.Collections.Generic.IList<SharedVideoCamera> GetAllCameras()
        {
            System.Collections.Generic.IList<SharedVideoCamera> lstSharedCameras = new System.Collections.Generic.List<SharedVideoCamera>();
            int index = 0;
            string strGarmeriaCameraList = "";
            int cameraNumber = 0;
            int myCamNumber = 0;
            List<int> digiCamNumbers = null;

            try
            {
                GarmeriaServer server = null;
                if (this.DataObject != null && this.DataObject is GarmeriaServer)
                {
                    server = this.DataObject as GarmeriaServer;
                }

                // Starts with the existing numbers and grows with each number handed out below, so
                // no two new cameras get the same number.
                digiCamNumbers = new List<int>();
                if (server != null && server.Container.Count > 0)
                {
                    for (var i = 0; i < server.Container.Count; i++)
                    {
                        if (server.Container[i] is GarmeriaCamera)
                        {
                            GarmeriaCamera cam = server.Container[i] as GarmeriaCamera;
                            // The list holds upper-case names, so the check ignores case and each
                            // name is added once with one number.
                            if (!strGarmeriaCameraList.Contains("'" + cam.Name.ToUpper() + "'"))
                            {
                                strGarmeriaCameraList += "'" + cam.Name.ToUpper() + "';";
                                digiCamNumbers.Add(cam.Number);
                            }
                        }
                    }
                }

                for (index = 0; index < cameraCount; index++)
                {
                    cameraNumber = 0;

                    TxCamera plugCam = new TxCamera();
                    // The new TxCamera is replaced by the object that GetCamera returns through
                    // the out parameter.
                    core.GetCamera(index, out plugCam);

                    SharedVideoCamera c = new SharedVideoCamera();


                    // A name longer than 100 characters drops the camera entirely; it is not
                    // truncated and it uses up no number.
                    if (plugCam.Name.Length <= 100)
                    {
                        c.Name = plugCam.Name;

                        core.MatrixScreenStyle = 1399;
                        // This runs for every camera whose name fits, even one that is already in
                        // the server and will not be returned.
                        core.MatrixAddObject(Constants.ConstStruct.OBJECTTYPE_CAMERA, server.Name, plugCam.Name, -1);

                        // The PTZ or Fixed type is set before the duplicate check but matters only
                        // for cameras that get added.
                        if (core.PTZAvailable(0))
                        {
                            c.VideoCameraType = VideoCameraType.PTZ;
                        }
                        else
                        {
                            c.VideoCameraType = VideoCameraType.Fixed;
                        }

                        if (!strGarmeriaCameraList.Contains("'" + plugCam.Name.ToUpper() + "'"))//<== skips existing cameras
                        {
                            // Camera numbers start at the device index; if that index is already
                            // taken, cameraNumber climbs from 1 until it hits an unused number.
                            // Example: numbers {0,2,3} are taken and index is 2, so cameraNumber
                            // tries 1, which is free. Index 0 is never tried in this search.
                            if (digiCamNumbers.Contains(index))
                            {
                                do
                                {
                                    cameraNumber++;
                                } while (digiCamNumbers.Contains(cameraNumber));
                            }
                            else
                            {
                                cameraNumber = index;
                            }
                            c.Number = cameraNumber;
                            lstSharedCameras.Add(c);
                            // Recording the number makes later indexes skip it. Example: with {0}
                            // taken, index 0 gets 1; at index 1, cameraNumber resets to 0 and
                            // climbs past the taken 1 to 2.
                            digiCamNumbers.Add(cameraNumber);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return lstSharedCameras;
        }
       
        /// <summary>
        /// Sets the title, enables the port controls, and locks the address, online and button
        /// controls for templates. A new object starts offline. The parent form's enable box is
        /// then hooked and its handler is run once so the buttons match its current state.
        /// </summary>
        private void GarmeriaServerEditor_Load(object sender, EventArgs e)
        {
            try
            {
                this.ParentForm.Text = Resources.GarmeriaServer;
                remotePortNUpdn.Enabled = true;
                livePortNUpdn.Enabled = true;

                IVideoServer server = this.DataObject as IVideoServer;

                if (server != null)
                {
                    if (server.Template)
                    {
                        IPAddress.Enabled = false;
                        onlineCheckBox.Enabled = false;
                    }
                }
                if (this.DataObject.State == ObjectState.New)
                {
                    onlineCheckBox.Checked = false;
                }

                if ((this.DataObject as GarmeriaServer).Template)
                {
                    importCameraBtn.Enabled = false;
                    connectServerBtn.Enabled = false;
                }


                try
                {
                    parentEnableCheckbox = (CheckBox)this.ParentForm.Controls.Find(Resources.ServerEditorParentEnableCheckBox, true)[0];
                    parentEnableCheckbox.CheckedChanged += new EventHandler(parentEnableCheckbox_CheckedChanged);
                    parentEnableCheckbox_CheckedChanged(parentEnableCheckbox, e);
                }
                catch (Exception)
                {
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Import needs both online and the parent enable box checked; the connect button follows
        /// the enable box alone. Template servers keep both buttons disabled. The enable box is
        /// read through sender, so any caller must pass that checkbox.
        /// </summary>
        private void parentEnableCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if ((this.DataObject as GarmeriaServer).Template)
                {
                    importCameraBtn.Enabled = false;
                    connectServerBtn.Enabled = false;
                    return;
                }

                if (onlineCheckBox.Checked && (sender as CheckBox).Checked)
                {
                    importCameraBtn.Enabled = true;
                }
                else
                {
                    importCameraBtn.Enabled = false;
                }
                connectServerBtn.Enabled = (sender as CheckBox).Checked;
            }
            catch
            {
            }
        }

        /// <summary>
        /// This handler and the five after it do the same thing: any change to a connection setting
        /// voids the last presence check, so import stays off until the device is checked again.
        /// </summary>
        private void IPAddress_TextChanged(object sender, EventArgs e)
        {
            importCameraBtn.Enabled = false;
            onlineCheckBox.Checked = false;
        }

        private void reenterPasswordTextBox_TextChanged(object sender, EventArgs e)
        {
            importCameraBtn.Enabled = false;
            onlineCheckBox.Checked = false;
        }

        private void passwordTxtBox_TextChanged(object sender, EventArgs e)
        {
            importCameraBtn.Enabled = false;
            onlineCheckBox.Checked = false;
        }

        private void userNameTxtBox_TextChanged(object sender, EventArgs e)
        {
            importCameraBtn.Enabled = false;
            onlineCheckBox.Checked = false;
        }

        private void remotePortNUpdn_ValueChanged(object sender, EventArgs e)
        {
            importCameraBtn.Enabled = false;
            onlineCheckBox.Checked = false;
        }

        private void livePortNUpdn_ValueChanged(object sender, EventArgs e)
        {
            importCameraBtn.Enabled = false;
            onlineCheckBox.Checked = false;
        }

        /// <summary>
        /// Sets Checked to the opposite of the value it holds when Click fires.
        /// </summary>
        private void onlineCheckBox_Click(object sender, EventArgs e)
        {
            try
            {
                if ((sender as CheckBox).Checked)
                {
                    (sender as CheckBox).Checked = false;
                    return;
                }
                (sender as CheckBox).Checked = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Together with HelpNameSpace, this gives the base editor its context-help page and the
        /// relative path of the help file.
        /// </summary>
        public override string HelpKeyWord
        {
            get
            {
                return "GarmeriaVideoServer.htm";
            }
        }

        public override string HelpNameSpace
        {
            get
            {
                return "help\\GarmeriaVideoIntegrationOnlineHelp.chm";
            }
        }

        /// <summary>
        /// The COM object is disconnected and released before the components are disposed. An
        /// exception there is ignored, so the component and base disposal still run.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (core != null)
                {
                    core.Disconnect();
                    Marshal.ReleaseComObject(core);

                }
            }
            catch (Exception)
            {
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


    }

    partial class GarmeriaServerEditor
    {
        /// <summary>
        /// Not created by InitializeComponent. Load and Saved look it up on the parent form by
        /// resource name.
        /// </summary>
        private System.Windows.Forms.CheckBox parentEnableCheckbox;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridViewTextBoxColumn InputName;
           
        /// <summary>
        /// Adjusts controls that come from the base editor. It disables the alarm, domain, time
        /// sync, record rate and frame rate controls, sets the remote port default to 8601, and
        /// limits the user name to 50 characters and the password to 1024. It wires the change
        /// handlers that reset the online state, hands the time zone control a list of property
        /// names and attaches the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.InputName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.videoServerErrorProvider)).BeginInit();
            this.generalTabPage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.videoServerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pollPeriodNumUpDn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commFailDelayNumUpDn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remotePortNUpdn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.livePortNUpdn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmPortNUpdn)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hhNumericUpDown)).BeginInit();
            this.videoServerTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // alarmPortLbl
            // 
            this.alarmPortLbl.Enabled = false;
            // 
            // videoServerHelpProvider
            // 
            this.videoServerHelpProvider.SetShowHelp(this.alarmPortLbl, true);
            this.videoServerHelpProvider.SetShowHelp(this.remotePortLbl, true);
            this.videoServerHelpProvider.SetShowHelp(this.livePortLbl, true);
            this.videoServerHelpProvider.SetShowHelp(this.ipAddressLbl, true);
            this.videoServerHelpProvider.SetShowHelp(this.leftToolStripPanel, true);
            this.videoServerHelpProvider.SetShowHelp(this.rightToolStripPanel, true);
            this.videoServerHelpProvider.SetShowHelp(this.bottomToolStripPanel, true);
            // 
            // label6
            // 
            this.label6.Enabled = false;
            // 
            // label4
            // 
            this.label4.Enabled = false;
            // 
            // IPAddress
            // 
            this.IPAddress.TextChanged += new System.EventHandler(this.IPAddress_TextChanged);
            // 
            // adjustFrameRateChkBox
            // 
            this.adjustFrameRateChkBox.Enabled = false;
            // 
            // remotePortNUpdn
            // 
            this.remotePortNUpdn.Value = new decimal(new int[] {
            8601,
            0,
            0,
            0});
            this.remotePortNUpdn.ValueChanged += new System.EventHandler(this.remotePortNUpdn_ValueChanged);
            // 
            // livePortNUpdn
            // 
            this.livePortNUpdn.ValueChanged += new System.EventHandler(this.livePortNUpdn_ValueChanged);
            // 
            // alarmPortNUpdn
            // 
            this.alarmPortNUpdn.Enabled = false;
            // 
            // onlineCheckBox
            // 
            this.onlineCheckBox.Enabled = true;
            this.onlineCheckBox.Click += new System.EventHandler(this.onlineCheckBox_Click);
            // 
            // passwordTxtBox
            // 
            this.passwordTxtBox.MaxLength = 1024;
            this.passwordTxtBox.TextChanged += new System.EventHandler(this.passwordTxtBox_TextChanged);
            // 
            // userNameTxtBox
            // 
            this.userNameTxtBox.MaxLength = 50;
            this.userNameTxtBox.TextChanged += new System.EventHandler(this.userNameTxtBox_TextChanged);
            // 
            // domainTxtBox
            // 
            this.domainTxtBox.Enabled = false;
            // 
            // domainLbl
            // 
            this.domainLbl.Enabled = false;
            // 
            // ssNumericUpDown
            // 
            this.ssNumericUpDown.Enabled = false;
            // 
            // mmNumericUpDown
            // 
            this.mmNumericUpDown.Enabled = false;
            // 
            // hhNumericUpDown
            // 
            this.hhNumericUpDown.Enabled = false;
            // 
            // timeSyncCheckBox
            // 
            this.timeSyncCheckBox.Enabled = false;
            // 
            // recordRateComboBox
            // 
            this.recordRateComboBox.Enabled = false;
            // 
            // reenterPasswordTextBox
            // 
            this.reenterPasswordTextBox.TextChanged += new System.EventHandler(this.reenterPasswordTextBox_TextChanged);
            // 
            // timeZoneSelectionControl
            // 
            this.timeZoneSelectionControl.ValidPropertyList = new string[] {
        "TimeSyncAtTimeSpan",
        "PartitionKey",
        "MonitorState",
        "CommFailEventKey",
        "TimeZoneKey",
        "VideoProtocolEnum",
        "DecodedPassword",
        "ParentObjectID",
        "ParentObjectType",
        "ObjectID",
        "Name",
        "Description",
        "GUID",
        "Protected",
        "PartitionID",
        "LastModifiedTime",
        "LastModifiedByID",
        "Template",
        "Enabled",
        "FolderID",
        "IPAddress",
        "LivePort",
        "RemotePort",
        "AlarmPort",
        "TimeZoneID",
        "VideoProtocol",
        "Domain",
        "UserID",
        "Password",
        "IPVirtualMode",
        "CommFailEventID",
        "PollPeriod",
        "CommFailDelay",
        "IsAdjustFrameRate",
        "CodecType",
        "Online",
        "TimeSync",
        "TimeSyncAt",
        "AlarmRecordRate",
        "AlarmType",
        "Commloss",
        "CommRestore",
        "VideoServerAlarm",
        "AdjustFrameRate",
        "ObjectKey",
        "PermissionKeys",
        "Property",
        "State",
        "Container",
        "MarkForDeletion",
        "ContextId",
        "ApplicationServer",
        "Aggregate",
        "ClassType",
        "TypeFullName",
        "Tag",
        "ChangedProperties",
        "ChangedPropertyDictionary",
        "DeletedProperties",
        "DeletedPropertyDictionary",
        "NotificationKey",
        "NotificationObject",
        "OptimizedObject",
        "RoutingInfo",
        "ExtendedType"};
            // 
            // label1
            // 
            this.label1.Enabled = false;
            // 
            // InputName
            // 
            this.InputName.Name = "InputName";
            // 
            // GarmeriaServerEditor
            // 
            this.Name = "GarmeriaServerEditor";
            this.videoServerHelpProvider.SetShowHelp(this, true);
            this.Load += new System.EventHandler(this.GarmeriaServerEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.videoServerErrorProvider)).EndInit();
            this.generalTabPage.ResumeLayout(false);
            this.generalTabPage.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.videoServerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pollPeriodNumUpDn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commFailDelayNumUpDn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remotePortNUpdn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.livePortNUpdn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmPortNUpdn)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hhNumericUpDown)).EndInit();
            this.videoServerTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
