/*
 * Camera property editor that adds a live preview to the base video camera editor. On load it
 * finds the camera's server and the parent form's enable check box and name text box. Ticking that
 * box or clicking Preview builds a connection string from the server's settings and connects the
 * embedded live control. When the control reports that the connection is complete, the handler
 * posts a private window message to itself. WndProc then places the named camera in the control's
 * matrix from the message loop. On saving, a new non-template camera gets a number not held by any
 * other camera on its server, and templates skip preview and numbering.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AxWelriLix;
using CalmeLio.Object.Garmeria.Objects;
using SoftwareHouse.CrossFire.Client.Core;
using SoftwareHouse.CrossFire.Client.VideoClientComponents;
using SoftwareHouse.CrossFire.Common.ClientInterfaceLayer;
using SoftwareHouse.CrossFire.Common.Core;
using SoftwareHouse.CrossFire.Common.VideoObjects;
using CalmeLio.Client.Garmeria.ClientComponent;
using CalmeLio.Client.Garmeria.ClientComponent.Properties;

namespace Garmeria.Client
{
    /// <summary>
    /// Implements IClientComponentControlEvents so the hosting form can call Saving, Saved and
    /// Canceled on it.
    /// </summary>
    public class GarmeriaCameraEditor : VideoCameraEditControl,
    IClientComponentControlEvents
    {
        /// <summary>
        /// Private message id; the connection-complete handler posts it and WndProc matches it to
        /// run the matrix setup.
        /// </summary>
        private const int WM_CONNECTCOMMAND = 0x0000000000001EDB;
        /// <summary>
        /// Queues the message on the window's thread and returns without waiting for it to be
        /// handled.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "PostMessage")]
        public static extern bool PostMessage(int hwnd, int msg, int wparam, int lparam);
        /// <summary>
        /// Both stay null for templates or when the parent form lookup fails; WndProc adds no
        /// camera while the name box is null.
        /// </summary>
        CheckBox parentEnableCheckbox = null;
        TextBox cameraNameTxtBox = null;
        /// <summary>
        /// The server is looked up again from serverId, which is set once on load, each time a
        /// preview starts or a save runs.
        /// </summary>
        VideoServer server;
        int serverId;
        bool connected;
        private System.Windows.Forms.Button btnPreview;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblError;
        private AxWelriLix.AxDigiLiveCore axDigiLiveCore1;

        /// <summary>
        /// Errors are traced instead of thrown, so the editor is still created if setup fails.
        /// </summary>
        public GarmeriaCameraEditor()
            : base()
        {
            try
            {
                this.InitializeComponent();
                btnPreview.Text = Resources.CameraEditorPreviewButton;
                // Turns off the object description overlay before any connection is made.
                this.axDigiLiveCore1.SetConfig(Constants.ConstStruct.CONFIG_SHOW_OBJECT_DESCRIPTION, false);
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.TraceError("Camera editor setup failed: " + ex);
            }
        }

        private void GarmeriaCameraEditor_Load(object sender, EventArgs e)
        {
            try
            {
                VideoCamera camera = DataObject as VideoCamera;
                // Templates get no preview button and no event wiring, so the server lookup below
                // never runs for them.
                if (camera.Template == true)
                {
                    btnPreview.Visible = false;
                }
                else
                {
                    // Subscribed before any connect call, including the one the direct check box
                    // call below may trigger.
                    this.axDigiLiveCore1.OnConnectionComplete += new EventHandler(axDigiLiveCore1_OnConnectionComplete);
                    serverId = (DataObject as VideoCamera).ServerID;
                    server = ClientServerConnection.Instance.FindObject(typeof(GarmeriaServer), serverId) as VideoServer;
                    try
                    {
                        // Find searches all child controls; indexing [0] throws when nothing
                        // matches, and the empty catch then leaves the fields null.
                        parentEnableCheckbox = this.ParentForm.Controls.Find(Resources.CameraEditorParentEnabledCheckBox, true)[0] as CheckBox;
                        parentEnableCheckbox.CheckedChanged += new EventHandler(parentEnableCheckbox_CheckedChanged);
                        // Called once directly so the current check state applies at load: an
                        // already ticked box connects at once.
                        parentEnableCheckbox_CheckedChanged(parentEnableCheckbox, e);
                        // Runs only if the check box lookup succeeded.
                        cameraNameTxtBox = this.ParentForm.Controls.Find("nameTextBox", true)[0] as TextBox;
                    }
                    catch
                    { }
                }
            }
            catch (System.Exception) { }
        }

        private void displayCamera()
        {
            try
            {
                server = ClientServerConnection.Instance.FindObject(typeof(GarmeriaServer), serverId) as VideoServer;
                // A disabled server only disconnects, so no preview is shown.
                if (server.Enabled)
                {
                    System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding();
                    // The user name and password are sent as Base64 of their UTF-8 bytes, for
                    // example "ab" becomes "YWI=".
                    string userName = Convert.ToBase64String(utf8.GetBytes(server.UserID));
                    string password = Convert.ToBase64String(utf8.GetBytes(server.DecodedPassword));
                    axDigiLiveCore1.SetContextMenus(Constants.ConstStruct.OBJECTTYPE_CAMERA, 0);
                    // Comma-separated KEY:value pairs ending in ';', for example a server "S1" on
                    // host "cam-host" with port 80 starts "NA:S1,AD:cam-host,PO:80,US:".
                    string oConfig = "NA:" + server.Name + ",AD:" + server.IPAddress + ",PO:" + server.LivePort
                        + ",US:" + userName + ", PW:" + password + ",CM:" + 2 + ";";
                    // Disconnecting first makes every preview start from a fresh connection.
                    this.axDigiLiveCore1.Disconnect();
                    connected = axDigiLiveCore1.Connect(oConfig, 5, true, false);
                }
                else
                {
                    this.axDigiLiveCore1.Disconnect();
                }
            }
            catch(System.Exception) { }
        }

        private void axDigiLiveCore1_OnConnectionComplete(object sender, EventArgs e)
        {
            // Posting instead of working inline defers the matrix setup until the event handler
            // has returned and the message loop reaches it.
            PostMessage(this.Handle.ToInt32(), WM_CONNECTCOMMAND, 0, 0);
        }

        protected override void WndProc(ref Message m)
        {
            try
            {
                switch (m.Msg)
                {
                    case WM_CONNECTCOMMAND:
                        if (cameraNameTxtBox != null)
                        {
                            // Existing objects are cleared so repeated previews don't pile up
                            // cameras; the camera is found by server name and the name currently
                            // typed, trimmed.
                            axDigiLiveCore1.MatrixRemoveObjects();
                            axDigiLiveCore1.MatrixScreenStyle = 1399;
                            bool cameraAdded = axDigiLiveCore1.MatrixAddObject(Constants.ConstStruct.OBJECTTYPE_CAMERA, server.Name, cameraNameTxtBox.Text.Trim(), -1);
                            // The error label is set each time, so a later successful add hides an
                            // earlier failure.
                            if (!cameraAdded) { lblError.Visible = true; }
                            else { lblError.Visible = false; }
                        }
                        // Runs even when no name box was found.
                        axDigiLiveCore1.SetMatrixSelectable(false);
                        break;
                }
            }
            catch { }
            // Every message, including the private one, still reaches the base handler.
            base.WndProc(ref m);
        }

        private void axDigiLiveCore1_OnConnectionStatus(object sender, IDigiLiveCoreEvents_OnConnectionStatusEvent e)
        {
        }

        /// <summary>
        /// A ticked box enables Preview and connects; an unticked one disables it and disconnects.
        /// </summary>
        private void parentEnableCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender == null)
                {
                    return;
                }

                if ((sender as CheckBox).Checked)
                {
                    btnPreview.Enabled = true;
                    displayCamera();
                }
                else
                {
                    btnPreview.Enabled = false;
                    axDigiLiveCore1.Disconnect();
                }
            }
            catch (System.Exception)
            { }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // Reconnects with the server's current settings each click.
                displayCamera();
            }
            catch
            { }
        }

        void IClientComponentControlEvents.Canceled(object sender, EventArgs args)
        {
        }

        void IClientComponentControlEvents.Saved(object sender, SaveObjectEventArgs args)
        {
        }

        /// <summary>
        /// Records the server's distinct camera names in upper case, each wrapped in quotes, so
        /// "Cam1" and "CAM1" count once and "'CAM1'" does not match inside "'CAM10'".
        /// </summary>
        void IClientComponentControlEvents.Saving(object sender, SaveObjectEventArgs args)
        {
            try
            {
                VideoCamera camera = DataObject as VideoCamera;
                server = ClientServerConnection.Instance.FindObject(typeof(GarmeriaServer), serverId) as VideoServer;
                List<int> cameraNumbers = new  List<int>();
                string cameraNames = "";
                if(camera.Template == false)
                {
                    if (server != null && server.Container.Count > 0)
                    {
                        for (int i = 0; i < server.Container.Count; i++)
                        {
                            if (server.Container[i] is GarmeriaCamera)
                            {
                                GarmeriaCamera cam = server.Container[i] as GarmeriaCamera;
                                if (!cameraNames.Contains("'" + cam.Name.ToUpper() + "'"))
                                {
                                    cameraNames += "'" + cam.Name.ToUpper() + "';";
                                    cameraNumbers.Add(cam.Number);
                                }
                            }
                        }
                    }
                    // A new camera takes the count of distinct cameras plus one, so three cameras
                    // give 4, or the next number above it that no camera on the server holds. A
                    // camera already saved keeps its number.
                    if (camera.State == SoftwareHouse.CrossFire.Common.DataServiceLayer.ObjectState.New)
                    {
                        camera.Number = cameraNumbers.Count + 1;
                        while (cameraNumbers.Contains(camera.Number))
                        {
                            camera.Number++;
                        }
                    }
                    // Copied from the server on every save of a non-template camera, new or not.
                    camera.IPAddress = server.IPAddress;
                }
                // Index 1 selects PTZ; any other index, including -1 for no selection, selects
                // Fixed.
                if (cameraTypeCboBox.SelectedIndex == 1)
                {
                    VideoCamera.CameraType = SoftwareHouse.CrossFire.Common.VideoObjectDefinitions.VideoCameraType.PTZ;
                }
                else
                {
                    VideoCamera.CameraType = SoftwareHouse.CrossFire.Common.VideoObjectDefinitions.VideoCameraType.Fixed;
                }
                if (camera.Template == true)
                {
                    return;
                }
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Topic page opened inside the help file named by HelpNameSpace.
        /// </summary>
        public override string HelpKeyWord
        {
            get
            {
                return "ConfiguringtheGarmeriaCamera.htm";
            }
        }

        public override string HelpNameSpace
        {
            get
            {
                // Relative path to the compiled help file.
                return "help\\GarmeriaVideoIntegrationOnlineHelp.chm";
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // The live control is left alone on the finalizer thread, where disposing is false.
                if (disposing && axDigiLiveCore1 != null)
                {
                    // Handlers are removed and the connection closed before the control is
                    // disposed, so it no longer calls back into this editor.
                    axDigiLiveCore1.OnConnectionStatus -= new IDigiLiveCoreEvents_OnConnectionStatusEventHandler(axDigiLiveCore1_OnConnectionStatus);
                    axDigiLiveCore1.OnConnectionComplete -= new EventHandler(axDigiLiveCore1_OnConnectionComplete);
                    axDigiLiveCore1.Disconnect();
                    axDigiLiveCore1.Dispose();
                }
            }
            catch (System.Exception) { }
            // Outside the try, so the designer components are disposed even if the live control
            // teardown threw.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarmeriaCameraEditor));
            this.btnPreview = new System.Windows.Forms.Button();
            this.lblError = new System.Windows.Forms.Label();
            this.axDigiLiveCore1 = new AxWelriLix.AxDigiLiveCore();
            ((System.ComponentModel.ISupportInitialize)(this.videoCameraErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberNUpDn)).BeginInit();
            this.videoCameraTabControl.SuspendLayout();
            this.generalTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axDigiLiveCore1)).BeginInit();
            this.SuspendLayout();
            // 
            // numberLbl
            // 
            this.numberLbl.Visible = false;
            // 
            // cameraTypeLbl
            // 
            this.cameraTypeLbl.Location = new System.Drawing.Point(9, 21);
            // 
            // numberNUpDn
            // 
            this.numberNUpDn.Visible = false;
            // 
            // videoCameraTabControl
            // 
            this.videoCameraTabControl.Size = new System.Drawing.Size(558, 416);
            // 
            // generalTabPage
            // 
            this.generalTabPage.Controls.Add(this.btnPreview);
            this.generalTabPage.Controls.Add(this.lblError);
            this.generalTabPage.Controls.Add(this.axDigiLiveCore1);
            this.generalTabPage.Size = new System.Drawing.Size(550, 390);
            this.generalTabPage.Controls.SetChildIndex(this.axDigiLiveCore1, 0);
            this.generalTabPage.Controls.SetChildIndex(this.lblError, 0);
            this.generalTabPage.Controls.SetChildIndex(this.btnPreview, 0);
            this.generalTabPage.Controls.SetChildIndex(this.cameraTypeLbl, 0);
            this.generalTabPage.Controls.SetChildIndex(this.numberLbl, 0);
            this.generalTabPage.Controls.SetChildIndex(this.cameraTypeCboBox, 0);
            this.generalTabPage.Controls.SetChildIndex(this.numberNUpDn, 0);
            // 
            // btnPreview
            // 
            this.btnPreview.Enabled = false;
            this.btnPreview.Location = new System.Drawing.Point(228, 104);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(109, 23);
            this.btnPreview.TabIndex = 5;
            this.btnPreview.Text = "Camera Preview";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // lblError
            // 
            this.lblError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(224, 85);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(128, 12);
            this.lblError.TabIndex = 7;
            this.lblError.Text = "\"Failed to connect!!\"";
            this.lblError.Visible = false;
            // 
            // axDigiLiveCore1
            // 
            this.axDigiLiveCore1.Location = new System.Drawing.Point(40, 140);
            this.axDigiLiveCore1.Name = "axDigiLiveCore1";
            this.axDigiLiveCore1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axDigiLiveCore1.OcxState")));
            this.axDigiLiveCore1.Size = new System.Drawing.Size(477, 235);
            this.axDigiLiveCore1.TabIndex = 8;
            // 
            // GarmeriaCameraEditor
            // 
            this.Name = "GarmeriaCameraEditor";
            this.videoCameraHelpProvider.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(558, 416);
            this.Load += new EventHandler(GarmeriaCameraEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.videoCameraErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberNUpDn)).EndInit();
            this.videoCameraTabControl.ResumeLayout(false);
            this.generalTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axDigiLiveCore1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
