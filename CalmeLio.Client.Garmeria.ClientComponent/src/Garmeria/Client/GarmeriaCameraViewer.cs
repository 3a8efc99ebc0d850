/*
 * Hosts a view of one camera in two ActiveX controls: axDigiLiveCore1 shows live video and drives
 * PTZ, while the hidden axF_Main1 is set up for recorded playback. Connect looks up the camera's
 * server, builds a connection string from its name, address, port and Base64-encoded credentials,
 * and connects the live control. When that control reports completion, a private window message
 * defers two steps to WndProc: adding the camera to the control's matrix and loading presets.
 * Presets are read from the live control and called back through it, while the SharedPreset
 * overload calls them over HTTP instead. IsConnected decides whether ConnectCamera reconnects or
 * only changes the PTZ display settings, and many methods catch and discard exceptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Text;
using CalmeLio.Client.Garmeria.ClientComponent.Properties;
using SoftwareHouse.CrossFire.Client.Casi.DataObjects;
using SoftwareHouse.CrossFire.Client.VideoClientComponents;
using SoftwareHouse.CrossFire.Common.ClientInterfaceLayer;
using SoftwareHouse.CrossFire.Common.Core;
using SoftwareHouse.CrossFire.Common.VideoObjects;
using System.IO;
using AxMelvaVo;
using AxWelriLix;
using WelriLix;
using XLIVECONTROLSLib;
using SoftwareHouse.CrossFire.Common.DataServiceLayer;
using SoftwareHouse.CrossFire.Common.Objects;
using CalmeLio.Object.Garmeria.Objects;
using CalmeLio.Client.Garmeria.ClientComponent;

namespace Garmeria.Client
{
    /// <summary>
    /// This class has implementation of  GarmeriaCameraViewer functionality
    /// </summary>
    public class GarmeriaCameraViewer : VideoCameraViewControl
    {
        #region DllImport to post message

        /// <summary>
        /// To post message to native window
        /// </summary>
        /// <param name="hwnd"></param>
        /// <param name="msg"></param>
        /// <param name="wparam"></param>
        /// <param name="lparam"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "PostMessage")]
        public static extern bool PostMessage(int hwnd, int msg, int wparam, int lparam);

        #endregion

        #region Constants
        /// <summary>
        /// Speed passed to every continuous PTZ call (zoom, pan and tilt) through PTZSimple.
        /// </summary>
        private const int PTZ_CONSTANT_SPEED = 50;
        /// <summary>
        /// Speed passed to PTZCallPreset when a preset is chosen from the drop-down; the HTTP
        /// preset call carries its own Speed=90 in the URL instead.
        /// </summary>
        private const int PRESET_CONSTANT_SPEED = 100;
        /// <summary>
        /// Private window message id that axDigiLiveCore1_OnConnectionComplete posts to this
        /// control's own handle; WndProc matches it to finish setup after the connection completes.
        /// </summary>
        private const int WM_CONNECTCOMMAND = 7896;
        #endregion

        #region Private Field
        /// <summary>
        /// Extra tool-strip button added in the constructor; Load enables it only when DataObject
        /// is a VideoCamera.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButtonCameraInfo = new ToolStripButton(Resources.CameraInformationButton);
        private string _CameraName = string.Empty;
        /// <summary>
        /// Built by ServerConnectionString and read by ConnectToServer for live video and by
        /// OnRetrieveVideo for playback, so it stays empty until a server has been found.
        /// </summary>
        private string ConnectionString = string.Empty;
        private IContainer components;
        private HelpProvider VideoCameraViewControlHelpProvider;
        /// <summary>
        /// Playback control; it is kept hidden and only configured by OnRetrieveVideo and
        /// SettingRegionalLanguage.
        /// </summary>
        private AxF_Main axF_Main1;
        /// <summary>
        /// Live video control; Connect and its recovery path may replace this instance, so handlers
        /// and settings must be attached again to the new one.
        /// </summary>
        private AxDigiLiveCore axDigiLiveCore1;
        /// <summary>
        /// When false, the next ConnectCamera rebuilds the connection string and reconnects; when
        /// true it only changes PTZ display settings. Connect sets it true, while OnLive and
        /// ShowOverlay set it false.
        /// </summary>
        private bool IsConnected = false;
        private bool ConnectServer = false;
        /// <summary>
        /// Count last read from the live control by LoadPresets.
        /// </summary>
        private int presetCount;
        private VideoServer _Server;
        /// <summary>
        /// Presets shown in presetDropDownBtn, in the same order; it stays null until WndProc loads
        /// it after the first connection completes.
        /// </summary>
        private IList<SharedPreset> PresetList;
        #endregion
     
       /// <summary>
        ///  Initializes a new instance of the class.
        /// </summary>
        public GarmeriaCameraViewer()
        {
            // Any failure during setup is discarded, leaving the control as far as setup got.
            try
            {
                InitializeComponent();
                statusStrip.Visible = false;
                // Added the camera Information button in tool-strip
                // When button clicked, write camera Name, Camera Description, Camera Type, Server Name, Server IP address in Message Box.
               
                toolStripButtonCameraInfo.Name = "toolStripButtonCameraInfo";
                toolStripButtonCameraInfo.Enabled = true;
                toolStripButtonCameraInfo.ToolTipText = Resources.toolStripButtonCameraInfoToolTipText;
                toolStripButtonCameraInfo.Click += new EventHandler(toolStripButtonCameraInfo_Click);
                videoCameraToolStrip.Items.Add(toolStripButtonCameraInfo);

                // Only the live control is visible; the playback control stays hidden.
                axF_Main1.Visible = false;
                // Turns off the live control's own overlays before any connection; ConnectCamera
                // later sets the PTZ ones again from its show flag.
                setConfigurationMethod();                

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Errors while releasing the ActiveX controls are discarded so that components and the
            // base class are still disposed below.
            try
            {
                // Removed on every call, because Load attaches this handler each time it runs.
                presetDropDownBtn.DropDownItemClicked -= new ToolStripItemClickedEventHandler(presetDropDownBtn_DropDownItemClicked);
                // The ActiveX controls are torn down only on explicit disposal, and the live one
                // is disconnected before it is disposed.
                if (disposing && axDigiLiveCore1 != null)
                {
                    axDigiLiveCore1.OnConnectionComplete -= new EventHandler(axDigiLiveCore1_OnConnectionComplete);
                    axDigiLiveCore1.Disconnect();
                    axDigiLiveCore1.Dispose();
                    axF_Main1.Dispose();
                }
            }
            catch
            {
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarmeriaCameraViewer));
            this.VideoCameraViewControlHelpProvider = new System.Windows.Forms.HelpProvider();
            this.axF_Main1 = new AxMelvaVo.AxF_Main();
            this.axDigiLiveCore1 = new AxWelriLix.AxDigiLiveCore();
            this.recordedPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recordedVideoTrack)).BeginInit();
            this.recordedVideoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axF_Main1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axDigiLiveCore1)).BeginInit();
            this.SuspendLayout();
            // 
            // recordedPanel
            // 
            this.recordedPanel.Dock = System.Windows.Forms.DockStyle.None;
            this.recordedPanel.Location = new System.Drawing.Point(0, 28);
            this.recordedPanel.Size = new System.Drawing.Size(560, 150);
            // 
            // recordedVideoTrack
            // 
            this.recordedVideoTrack.Size = new System.Drawing.Size(536, 42);
            // 
            // recordedVideoGroupBox
            // 
            this.recordedVideoGroupBox.Size = new System.Drawing.Size(560, 150);
            // 
            // axF_Main1
            // 
            this.axF_Main1.Location = new System.Drawing.Point(225, 184);
            this.axF_Main1.Name = "axF_Main1";
            this.axF_Main1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axF_Main1.OcxState")));
            this.axF_Main1.Size = new System.Drawing.Size(273, 167);
            this.axF_Main1.TabIndex = 61;
            this.axF_Main1.Visible = false;
            // 
            // axDigiLiveCore1
            // 
            this.axDigiLiveCore1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axDigiLiveCore1.Location = new System.Drawing.Point(0, 25);
            this.axDigiLiveCore1.Name = "axDigiLiveCore1";
            this.axDigiLiveCore1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axDigiLiveCore1.OcxState")));
            this.axDigiLiveCore1.Size = new System.Drawing.Size(560, 387);
            this.axDigiLiveCore1.TabIndex = 62;
            // 
            // GarmeriaCameraViewer
            // 
            this.Controls.Add(this.axDigiLiveCore1);
            this.Controls.Add(this.axF_Main1);
            this.Name = "GarmeriaCameraViewer";
            this.Size = new System.Drawing.Size(560, 434);
            this.Load += new System.EventHandler(this.GarmeriaCameraViewer_Load);
            this.ParentChanged += new System.EventHandler(this.GarmeriaCameraViewer_ParentChanged);
            this.Controls.SetChildIndex(this.axF_Main1, 0);
            this.Controls.SetChildIndex(this.recordedPanel, 0);
            this.Controls.SetChildIndex(this.axDigiLiveCore1, 0);
            this.recordedPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recordedVideoTrack)).EndInit();
            this.recordedVideoGroupBox.ResumeLayout(false);
            this.recordedVideoGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axF_Main1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axDigiLiveCore1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// To Set Server Configuration
        /// </summary>
        public void setConfigurationMethod()
        {
            object cameraObject = DataObject;
            // These codes are used to hide controls on the display .
            axDigiLiveCore1.SetConfig((int)eXLConfig.CFG_INT_OSD_SHOW_ZONE_ANALYTICS, false);
            // These are the same five PTZ settings ConnectCamera later sets from its show flag;
            // zone analytics is set only here, so it stays off.
            axDigiLiveCore1.SetConfig((int)eXLConfig.CFG_INT_PTZ_SHOW_ORIGINAL_PTZ_ERROR_MESSAGES, false);
            axDigiLiveCore1.SetConfig((int)eXLConfig.CFG_INT_PTZ_SHOW_ORIGINAL_PTZ_PROGRESS, false);
            axDigiLiveCore1.SetConfig((int)eXLConfig.CFG_INT_PTZ_SHOW_ORIGINAL_PTZ_BUTTON, false);
            axDigiLiveCore1.SetConfig((int)eXLConfig.CFG_INT_PTZ_SHOW_ORIGINAL_SPEED, false);
            axDigiLiveCore1.SetConfig((int)eXLConfig.CFG_INT_PTZ_SHOW_ORIGINAL_PRESETS_ON_MATRIX, false);

        }

        /// <summary>
        /// To set the Server Configuration
        /// </summary>
        public void ServerConnectionString()
        {
            string serverName = string.Empty;
            string serverIpAddress = string.Empty;
            string userName = string.Empty;
            string passWord = string.Empty;
            string serverType = string.Empty;
            VideoCamera cameraModel = null;
            try
            {
                cameraModel = DataObject as VideoCamera;
                
                // The server is looked up as a GarmeriaServer by the camera's ServerID; if
                // DataObject is not a VideoCamera the dereference throws, and the catch turns that
                // into Disconnect.
                _Server = ClientServerConnection.Instance.FindObject(typeof(GarmeriaServer),  (DataObject as VideoCamera).ServerID, false) as VideoServer;
                _CameraName = cameraModel.Name; //Camera Name
                // With no server found, ConnectionString keeps its previous value and the snapshot
                // button is left as it was.
                if (_Server != null)
                {

                    serverName = _Server.Name; //Server Name
                    serverIpAddress = _Server.IPAddress; // Server IP address
                    ASCIIEncoding asciiEncoding = new ASCIIEncoding();
                    // User name and password enter the string as Base64 of their ASCII bytes, with
                    // non-ASCII characters turned into '?' first; a user "ab" becomes "YWI=". A
                    // null UserID throws and ends in Disconnect.
                    userName = Convert.ToBase64String(asciiEncoding.GetBytes(_Server.UserID));
                    // A null decoded password leaves the PW field empty.
                    if (_Server.DecodedPassword != null)
                    {
                        passWord = Convert.ToBase64String(asciiEncoding.GetBytes(_Server.DecodedPassword));

                    }

                    // Example: name S1, port 1000, user "ab" and no password give
                    // "NA:S1,AD:<address>,PO:1000,US:YWI=, PW:,CM:2;".
                    ConnectionString = "NA:" + serverName + ",AD:" + serverIpAddress + ",PO:" + _Server.LivePort + ",US:" + userName + ", PW:" + passWord + ",CM:2;";
                    toolStripButtonEmailSnapShot.Enabled = true;
                }


            }
            catch (Exception)
            {
                // A failure while building the string tears down the live connection.
                Disconnect();
            }
        }

        /// <summary>
        /// To get the culture Information
        /// </summary>
        /// <returns></returns>
        public string GetCultureInfo()
        {
            string cultureName = string.Empty;
            try
            {
                // Returns names such as "fr-FR"; the invariant culture gives an empty string,
                // which SettingRegionalLanguage maps to its default.
                cultureName = System.Globalization.CultureInfo.CurrentCulture.Name; // Get current Region Language
               
            }
            catch (Exception)
            {
            }
            return cultureName;
        }
        #region Override Methods

        /// <summary>
        /// Removes the camera that WndProc added to the live matrix before dropping the connection,
        /// then lets the base class update its own state; errors are discarded.
        /// </summary>
        protected override void Disconnect()
        {

            try
            {
                axDigiLiveCore1.MatrixRemoveObjects();
                axDigiLiveCore1.Disconnect();
                base.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Connects the live view only when both the server and the camera are enabled, and
        /// disconnects otherwise; IsConnected is set only after ConnectCamera and base.Connect have
        /// run.
        /// </summary>
        protected override void Connect()
        {
            VideoCamera cameraModel = null;
            try
            {
                // Removing before adding keeps a single subscription however many times Connect
                // runs.
                toolStripButtonShowText.Click -= toolStripButtonShowText_Click;
                toolStripButtonShowText.Click += toolStripButtonShowText_Click;
                cameraModel = DataObject as VideoCamera;
                int serverID = cameraModel.ServerID;
                _Server = ClientServerConnection.Instance.FindObject(typeof(GarmeriaServer), serverID, false) as VideoServer;
                // A null _Server, when no GarmeriaServer matches, throws here and also ends in
                // Disconnect.
                if (!(_Server.Enabled && cameraModel.Enabled))
                {
                    Disconnect();
                    return;
                }
                if (axDigiLiveCore1 == null)
                {
                    axDigiLiveCore1 = new AxDigiLiveCore();

                }
                axDigiLiveCore1.SetContextMenus(Constants.ConstStruct.OBJECTTYPE_CAMERA, 0); // Do not display Garmeria's context menu.
                toolStripButtonEmailSnapShot.Enabled = true;
                // False hides the PTZ overlays; when IsConnected is false this call builds the
                // connection string and connects.
                ConnectCamera(false);
                base.Connect();
                IsConnected = true;
            }
            catch (System.Windows.Forms.AxHost.InvalidActiveXStateException)
            {
                // The broken live control is replaced in its place, set up as the designer and
                // Load set up the first one.
                Controls.Remove(axDigiLiveCore1);
                axDigiLiveCore1.Dispose();
                axDigiLiveCore1 = new AxDigiLiveCore();
                axDigiLiveCore1.Dock = System.Windows.Forms.DockStyle.Fill;
                Controls.Add(axDigiLiveCore1);
                Controls.SetChildIndex(axDigiLiveCore1, 0);
                axDigiLiveCore1.OnConnectionComplete += new EventHandler(axDigiLiveCore1_OnConnectionComplete);
                setConfigurationMethod();
                axDigiLiveCore1.SetContextMenus(Constants.ConstStruct.OBJECTTYPE_CAMERA, 0); // Do not display Garmeria's context menu.
                toolStripButtonEmailSnapShot.Enabled = true;
                // ShowOverlay(false) runs ConnectCamera on the new control, which connects it when
                // IsConnected is false, and then clears IsConnected.
                ShowOverlay(false);
                base.Connect();
            }
            catch (Exception)
            {
                // Any other failure leaves the view disconnected.
                Disconnect();
            }
        }
        private void toolStripButtonShowText_Click(object sender, EventArgs e)
        {
            // An indeterminate state changes nothing; checked shows the PTZ overlays and unchecked
            // hides them.
            if (toolStripButtonShowText.CheckState == CheckState.Checked)
            {
                ShowOverlay(true);
            }
            else if (toolStripButtonShowText.CheckState == CheckState.Unchecked)
            {
                ShowOverlay(false);
            }
        }
        // Event raised on complete connection.

        public void axDigiLiveCore1_OnConnectionComplete(object sender, EventArgs e)
        {
            // Presets from an earlier connection are dropped so WndProc does not append
            // duplicates.
            if (PresetList != null)
            {
                PresetList.Clear();
                presetDropDownBtn.DropDownItems.Clear();
            }
            // Setup is posted rather than run here, so it happens later from this control's
            // message loop, after this handler has returned.
            PostMessage(Handle.ToInt32(), WM_CONNECTCOMMAND, 0, 0);
        }


        //Override WndProc to get a message and load presets.
        protected override void WndProc(ref Message m)
        {
            int i;
            try
            {
                switch (m.Msg)
                {
                    // Puts the camera into the live matrix by server and camera name, turns matrix
                    // selection off, then refills the drop-down from LoadPresets in list order;
                    // _CameraName comes from ServerConnectionString, which runs before the
                    // connection.
                    case WM_CONNECTCOMMAND:
                        axDigiLiveCore1.MatrixScreenStyle = 1399;
                        axDigiLiveCore1.MatrixAddObject((int)eXLObjectType.OBJECT_TYPE_CAMERA, _Server.Name, _CameraName, -1);
                        axDigiLiveCore1.SetMatrixSelectable(false);
                        PresetList = LoadPresets();
                        for (i = 0; i < PresetList.Count; i++)
                        {
                            presetDropDownBtn.DropDownItems.Add(PresetList[i].ToString());
                        }
                        break;
                }
            }
            catch
            {
            }

            // Every message, including this one, still reaches the base procedure.
            base.WndProc(ref m);
        }
        // Event handler to the click event on the presetDropDownbtn
        public void presetDropDownBtn_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The item text is the preset ID from LoadPresets, so the string overload converts it
            // back to a number.
            GotoPreset(e.ClickedItem.ToString());
        }

        // Event raised on a change in connection status
        private void axDigiLiveCore1_OnConnectionStatus(object sender, IDigiLiveCoreEvents_OnConnectionStatusEvent e)
        {
        }
        // Method to connect with the server
        private void ConnectToServer()
        {
            axDigiLiveCore1.Disconnect();
            axDigiLiveCore1.Connect(ConnectionString, (int)eXLObjectType.OBJECT_TYPE_MONITOR, true, false);
        }
        #endregion

        #region control Methods

        /// <summary>
        /// Resets IsConnected and the overlay button so the next ConnectCamera reconnects with
        /// overlays hidden; when the server or camera is disabled, recording and PTZ controls are
        /// turned off instead.
        /// </summary>
        public override void OnLive()
        {
            VideoCamera cameraModel = null;
            try
            {
                IsConnected = false;
                toolStripButtonShowText.CheckState = CheckState.Unchecked;
                cameraModel = DataObject as VideoCamera;
                int serverID = cameraModel.ServerID;
                VideoServer serverModel = ClientServerConnection.Instance.FindObject(typeof(GarmeriaServer), serverID, false) as VideoServer;
                if (serverModel.Enabled && cameraModel.Enabled)
                {
                    toolStripButtonEmailSnapShot.Enabled = true;
                    toolStripButtonRetrieveVideo.Enabled = true;
                }
                else
                {
                    toolStripButtonRecordVideo.Enabled = false;
                    ShowPTZControl(false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// To take Snapshot
        /// </summary>
        /// <returns></returns>
        private string CapturingSnapshot()
        {
            // The control writes the image to a temporary file first and the user then picks a
            // destination; the temporary file is deleted afterwards whether the user saves or
            // cancels.
            var currentSaveFileDialog = new SaveFileDialog();

            string newfilename = "";
            string documentsFolder;
            try
            {
                documentsFolder = "";
                documentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                // The Ticks suffix keeps temporary names distinct between snapshots; the name has
                // no extension.
                var fileName = "snapshot" + DateTime.Now.Ticks;

                // If the folder lookup fails, newfilename stays empty.
                newfilename = Path.Combine(documentsFolder, fileName);
            }
            catch (Exception)
            {
            }

            currentSaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            currentSaveFileDialog.Filter = "Jpeg Image|*.jpg|Bitmap Image|*.bmp";
            currentSaveFileDialog.Title = "Save an Image File";

            string name = currentSaveFileDialog.FileName.Trim();
            // Removes the text from the last dot onward, so "shot.jpg" becomes "shot".
            int dot_idx = name.LastIndexOf('.');
            if (dot_idx != -1)
            {
                int length = name.Length - dot_idx;
                currentSaveFileDialog.FileName = name.Remove(dot_idx, length);
            }

            // The snapshot is written to newfilename before the dialog opens, using the dialog's
            // current FilterIndex as the format argument.
            axDigiLiveCore1.SaveSnapshot((int)eXLShotFlags.XLSF_ALL, currentSaveFileDialog.FilterIndex, newfilename);
            DialogResult saveResult = currentSaveFileDialog.ShowDialog();
            if (saveResult.Equals(DialogResult.OK))
            {
                try
                {
                    // The dialog has asked before an existing target is replaced, so the copy
                    // overwrites it.
                    File.Copy(newfilename, currentSaveFileDialog.FileName, true);
                    // Delete the exiting file.
                    File.Delete(newfilename);

                }
                catch (Exception exp)
                {
                    try
                    {
                        // Falls back on the exception text for an existing target: the target is
                        // deleted and the copy is retried without overwrite.
                        if (exp.Message == "The file '" + currentSaveFileDialog.FileName + "' already exists.")
                        {
                            if (System.IO.File.Exists(currentSaveFileDialog.FileName))
                            {
                                System.IO.File.Delete(currentSaveFileDialog.FileName);
                                System.IO.File.Copy(newfilename, currentSaveFileDialog.FileName);
                            }
                        }
                        // Delete the exiting file.
                        File.Delete(newfilename);

                    }
                    catch (Exception)
                    {

                    }
                }
            }
            else
            {
                try
                {
                    // Cancelling discards the temporary snapshot.
                    File.Delete(newfilename);
                }
                catch (Exception)
                {

                }
            
            }




            // OnEmailSnapShot passes this value on as the saved image path.
            return currentSaveFileDialog.FileName;
        }
 
        /// <summary>
        /// To take Snapshot
        /// </summary>
        protected override void OnSnapshot()
        {
            CapturingSnapshot();
        }
        /// <summary>
        /// To Retrieve Video
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void toolStripButtonRetrieveVideo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The parent form's size is saved around the base handler and put back afterwards,
                // so the window keeps its size; a null ParentForm throws and the catch skips the
                // rest.
                int formHeight = this.ParentForm.Height;
                int formWidth = this.ParentForm.Width;

                base.toolStripButtonRetrieveVideo_CheckedChanged(sender, e);

                this.ParentForm.Height = formHeight;
                this.ParentForm.Width = formWidth;
                //To show video when user clicks play
                timeRange.PerformClick();
                //uncheck the timerange checkbox
                toolStripButtonRetrieveVideo.Checked = false;
            }
            catch
            {

            }




        }
        protected override string OnEmailSnapShot()
        {

            return CapturingSnapshot();
        }

        // To connect camera timelapse
        public void ConnectCamera(bool show)
        {
            // Old presets are cleared only when both the list and the drop-down have items;
            // WndProc refills them once a new connection completes.
            if (PresetList != null && PresetList.Count > 0)
            {
                if (presetDropDownBtn.DropDownItems.Count > 0)
                {
                    PresetList.Clear();
                    presetDropDownBtn.DropDownItems.Clear();
                }
            }

            // The same five PTZ display settings as setConfigurationMethod, set here from show.
            axDigiLiveCore1.SetConfig((int)eXLConfig.CFG_INT_PTZ_SHOW_ORIGINAL_PTZ_ERROR_MESSAGES, show);
            axDigiLiveCore1.SetConfig((int)eXLConfig.CFG_INT_PTZ_SHOW_ORIGINAL_PTZ_PROGRESS, show);
            axDigiLiveCore1.SetConfig((int)eXLConfig.CFG_INT_PTZ_SHOW_ORIGINAL_PTZ_BUTTON, show);
            axDigiLiveCore1.SetConfig((int)eXLConfig.CFG_INT_PTZ_SHOW_ORIGINAL_SPEED, show);
            axDigiLiveCore1.SetConfig((int)eXLConfig.CFG_INT_PTZ_SHOW_ORIGINAL_PRESETS_ON_MATRIX, show);

            // Only the disconnected state rebuilds ConnectionString and reconnects; otherwise the
            // call only changes the settings above.
            if (!IsConnected)
            {
                ServerConnectionString();
                ConnectToServer();
            }
        }
        //Override ShowOverlay to add text to the camera.
        public override void ShowOverlay(bool show)
        {
            // Example after Connect: IsConnected is true, so the first toggle only changes
            // settings; because IsConnected is then cleared, the next toggle also reconnects.
            try
            {
                if (_Server.Enabled && (DataObject as VideoCamera).Enabled)
                {
                    ConnectCamera(show);
                }
                else
                {
                    Disconnect();
                }
            }
            catch (Exception)
            {
            }
            // Cleared even when the calls above threw.
            IsConnected = false;
        }
        /// <summary>
        /// Handles the Click event of the toolStripButtonCameraInfo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void toolStripButtonCameraInfo_Click(object sender, EventArgs e)
        {
            string message = string.Empty;
            VideoCamera cameraModel = null;
            try
            {
                // _Server comes from Load; if it or the camera is null, the exception is discarded
                // and no message box appears.
                cameraModel = DataObject as VideoCamera;
             
                message = "Camera Name: " + cameraModel.Name + "\n" +
                          "Camera Desc: " + cameraModel.Description + "\n" +
                          "Camera Type: " + cameraModel.CameraType + "\n" +
                          "Server Name: " + _Server.Name + "\n" +
                          "Server IP Address: " + _Server.IPAddress;
                MessageBox.Show(message, "Camera Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Prepares the hidden playback control for the requested range in the server's time zone
        /// by setting its properties.
        /// </summary>
        protected override void OnRetrieveVideo(System.DateTime startDateTime, System.DateTime endDateTime)
        {
            string condition = string.Empty;
            VideoCamera cameraModel = null;
            DataServiceCollection timeZones = null;
            string serverTimeZoneID = string.Empty;
            System.TimeZoneInfo serverTimeZone = null;
            try
            {
                string regionalLang = GetCultureInfo();
                SettingRegionalLanguage(regionalLang);
                toolStripButtonRetrieveVideo.Checked = false;
                cameraModel = DataObject as VideoCamera;
                condition = "ObjectID=?";
                // The server's TimeZoneID is matched against TimeZone objects by ObjectID, and the
                // first match is used.
                timeZones = ClientServerConnection.Instance.FindCollection(typeof(SoftwareHouse.CrossFire.Common.Objects.TimeZone), condition, _Server.TimeZoneID) as DataServiceCollection;
                serverTimeZoneID = (timeZones[0] as SoftwareHouse.CrossFire.Common.Objects.TimeZone).StandardName;
                // StandardName is used as a system time zone id; an unknown name throws, and the
                // connection string and playback range are then left untouched.
                serverTimeZone = TimeZoneInfo.FindSystemTimeZoneById(serverTimeZoneID);
                // Both ends are converted from their DateTime kind into server time, with
                // Unspecified treated as local, so the control receives server clock times.
                DateTime serverStartDateTime = TimeZoneInfo.ConvertTime(startDateTime, serverTimeZone);
                DateTime serverEndDateTime = TimeZoneInfo.ConvertTime(endDateTime, serverTimeZone);
                axF_Main1.ConnectionString = this.ConnectionString;
                axF_Main1.PlaybackInitialDateTime = serverStartDateTime;
                axF_Main1.PlaybackFinalDateTime = serverEndDateTime;
                // Camera and server names use the same NA:/SV: style as the live connection
                // string.
                axF_Main1.AutoLoadCameras = "NA:" + cameraModel.Name + ",SV:" + _Server.Name;
                axF_Main1.ScreenStyleID = 1399;
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// To select UI language
        /// </summary>
        /// <param name="CultureID"></param>
        protected void SettingRegionalLanguage(string CultureID)
        {
            // Chooses the playback control's language by culture-name prefix: "fr-FR" gives 4,
            // "zh-CN" gives 8, and any other prefix, including an empty name, gives 2. A null name
            // throws.
            if (CultureID.StartsWith("pt"))
            {
                axF_Main1.Language = 1;
            }
            else if (CultureID.StartsWith("es"))
            {
                axF_Main1.Language = 3;
            }
            else if (CultureID.StartsWith("fr"))
            {
                axF_Main1.Language = 4;
            }
            else if (CultureID.StartsWith("tr"))
            {
                axF_Main1.Language = 5;
            }
            else if (CultureID.StartsWith("ko"))
            {
                axF_Main1.Language = 6;
            }
            else if (CultureID.StartsWith("zh"))
            {
                axF_Main1.Language = 8;
            }
            else if (CultureID.StartsWith("it"))
            {
                axF_Main1.Language = 9;
            }
            else if (CultureID.StartsWith("ru"))
            {
                axF_Main1.Language = 10;
            }
            else
            {
                axF_Main1.Language = 2;
            }

        }




        #endregion

        #region PTZ Methods
        /// <summary>
        /// Each PTZ move goes to the live control at the same constant speed, and errors from each
        /// call are discarded.
        /// </summary>
        protected override void StartZoomIn()
        {
            try
            {
                axDigiLiveCore1.PTZSimple(0, (int)eXLPTZFunction.XLPTZ_ZOOM_IN, PTZ_CONSTANT_SPEED);
            }
            catch (Exception)
            {
            }
        }

        protected override void StartZoomOut()
        {
            try
            {
                axDigiLiveCore1.PTZSimple(0, (int)eXLPTZFunction.XLPTZ_ZOOM_OUT, PTZ_CONSTANT_SPEED);
            }
            catch (Exception)
            {
            }
        }

        protected override void StartPanLeft()
        {
            try
            {
                axDigiLiveCore1.PTZSimple(0, (int)eXLPTZFunction.XLPTZ_PAN_LEFT, PTZ_CONSTANT_SPEED);
            }
            catch (Exception)
            {
            }
        }

        protected override void StartPanRight()
        {
            try
            {
                axDigiLiveCore1.PTZSimple(0, (int)eXLPTZFunction.XLPTZ_PAN_RIGHT, PTZ_CONSTANT_SPEED);
            }
            catch (Exception)
            {
            }
        }

        protected override void StartTiltUp()
        {
            try
            {
                axDigiLiveCore1.PTZSimple(0, (int)eXLPTZFunction.XLPTZ_TILT_UP, PTZ_CONSTANT_SPEED);
            }
            catch (Exception)
            {
            }
        }

        protected override void StartTiltDown()
        {
            try
            {
                axDigiLiveCore1.PTZSimple(0, (int)eXLPTZFunction.XLPTZ_TILT_DOWN, PTZ_CONSTANT_SPEED);
            }
            catch (Exception)
            {
            }
        }
        protected IList<SharedPreset> LoadPresets()
        {
            // Reads presets by index from the live control; if a call fails part way, the presets
            // read so far are returned.
            List<SharedPreset> returnPresetList = new List<SharedPreset>();
            try
            {
                TxPreset preset = new TxPreset();
                presetCount = axDigiLiveCore1.GetPTZPresetCount(0);//Gets the preset count 
                SharedPreset sharedPreset;

                for (int i = 0; i < presetCount; i++)
                {
                    axDigiLiveCore1.GetPTZPreset(0, i, out preset);
                    // Each preset's ID serves as both its text and its value.
                    sharedPreset = new SharedPreset(preset.ID.ToString(), preset.ID);
                    returnPresetList.Add(sharedPreset);
                }
            }
            catch (Exception)
            {
            }
            return returnPresetList;
        }
        /// <summary>
        /// Example: camera "Lobby 1" with value 3 gives the query
        /// "Camera=Lobby%201&amp;Value=3&amp;Speed=90&amp;ResponseFormat=Text".
        /// </summary>
        private string PresetURL(string IpAddress, int RemotePort, string CameraName, int PresetValue)
        {
            // Builds the server's HTTP preset-call URL. The camera name is URL-encoded, so names
            // containing spaces or '&' keep the query intact.
            return "http://" + IpAddress + ":" + RemotePort +
               "/Interface/Cameras/PTZ/CallPreset?Camera=" + Uri.EscapeDataString(CameraName) +
              "&Value=" + PresetValue + "&Speed=90" + "&ResponseFormat=Text";
        }
        /// <summary>
        ///  To load the presets in UI
        /// </summary>
        /// <param name="preset"></param>
        public void GotoPreset(string preset)
        {
            try
            {
                // Item text that is not a number throws during conversion, and nothing is sent.
                axDigiLiveCore1.PTZCallPreset(0, Convert.ToInt32(preset), PRESET_CONSTANT_SPEED);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Calls the preset on the server over HTTP rather than through the live control, signing
        /// in with the server's user and decoded password.
        /// </summary>
        public override void GotoPreset(SharedPreset preset)
        {
            try
            {
                if (_Server.Enabled && (DataObject as VideoCamera).Enabled)
                {
                    if (preset != null)
                    {
                        string url = PresetURL(_Server.IPAddress, _Server.RemotePort, (DataObject as VideoCamera).Name,
                           Convert.ToInt32(preset.PresetValue));
                        if (url != "")
                        {
                            // Create a new webrequest
                            HttpWebRequest webPresetRequest = (HttpWebRequest)WebRequest.Create(url);
                            webPresetRequest.Credentials = new NetworkCredential(_Server.UserID, _Server.DecodedPassword);
                            // Timeout is in milliseconds, so the request gives up after two
                            // seconds; a timeout or an error status raises WebException, which is
                            // discarded.
                            webPresetRequest.Timeout = 2000;
                            // The response is only disposed, never read; reaching this point means
                            // the server answered with a success status.
                            using (HttpWebResponse serverResponse = (HttpWebResponse)webPresetRequest.GetResponse())
                            {
                            }

                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Parent Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GarmeriaCameraViewer_ParentChanged(object sender, EventArgs e)
        {
            // Re-runs the base retrieve-video handler and OnLoad whenever the control moves to a
            // new parent.
            try
            {

                base.toolStripButtonRetrieveVideo_CheckedChanged(null, null);
                base.OnLoad(null);
            }
            catch (Exception)
            {
 
            }


        }



        /// <summary>
        /// Camera Window Load Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GarmeriaCameraViewer_Load(object sender, EventArgs e)
        {
            try
            {

                // A control that is being disposed gets no handlers attached.
                if (!this.Disposing)
                {
                    // Detaching first keeps exactly one subscription of each handler when Load
                    // runs more than once.
                    presetDropDownBtn.DropDownItemClicked -= new ToolStripItemClickedEventHandler(presetDropDownBtn_DropDownItemClicked);
                    axDigiLiveCore1.OnConnectionComplete -= new EventHandler(axDigiLiveCore1_OnConnectionComplete);
                    presetDropDownBtn.DropDownItemClicked += new ToolStripItemClickedEventHandler(presetDropDownBtn_DropDownItemClicked);
                    axDigiLiveCore1.OnConnectionComplete += new EventHandler(axDigiLiveCore1_OnConnectionComplete);
                    // Only a VideoCamera gets its server looked up; any other data object disables
                    // the information button.
                    if (DataObject is VideoCamera)
                    {
                        _Server = ClientServerConnection.Instance.FindObject(typeof(GarmeriaServer), (DataObject as VideoCamera).ServerID, false) as VideoServer;
                        toolStripButtonCameraInfo.Enabled = true;
                    }
                    else
                        toolStripButtonCameraInfo.Enabled = false;
                }

            }
            catch (Exception)
            {
            }
        }

        #endregion
        #region Class Properties
        /// <summary>
        /// Gets the help page for this control
        /// </summary>
        public override string HelpKeyWord
        {
            get { return "ViewingGarmeriaCamera.htm"; }
        }

        /// <summary>
        /// Gets the help namespace for this control
        /// </summary>
        public override string HelpNameSpace
        {
            get { return @"help\GarmeriaVideoIntegrationOnlineHelp.chm"; }
        }
        #endregion
    }
}
