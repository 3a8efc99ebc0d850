// Stand-in for the CrossFire client SDK (SoftwareHouse.CrossFire.Client.VideoClientComponents):
// the video client component bases and the server editor, camera editor and camera viewer
// controls, laid out plainly and bound to their data object. Not the host's code.
namespace SoftwareHouse.CrossFire.Client.VideoClientComponents
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using SoftwareHouse.CrossFire.Client.ClientComponentsFramework;
    using SoftwareHouse.CrossFire.Client.Casi.DataObjects;
    using SoftwareHouse.CrossFire.Client.Core;
    using SoftwareHouse.CrossFire.Common.Core;
    using SoftwareHouse.CrossFire.Common.VideoObjectDefinitions;
    using SoftwareHouse.CrossFire.Common.VideoObjects;
    using ControlLibrary = SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary;

    public abstract class VideoServerClientComponentBase : ClientComponentBase
    {
        /// <summary>
        /// The camera class of this server class.
        /// </summary>
        public abstract Type CameraType { get; }
    }

    public abstract class VideoCameraClientComponentBase : ClientComponentBase
    {
        /// <summary>
        /// The server class of this camera class.
        /// </summary>
        public abstract Type ServerType { get; }
    }

    /// <summary>
    /// A camera found on a video server.
    /// </summary>
    public class SharedVideoCamera
    {
        public string Name { get; set; }

        public int Number { get; set; }

        public VideoCameraType VideoCameraType { get; set; }
    }

    /// <summary>
    /// Base of an edit or view control: its data object and help.
    /// </summary>
    public class VideoControlBase : UserControl
    {
        private DataServiceObject _dataObject;

        protected readonly TabControl generalTabControl = new TabControl { Dock = DockStyle.Fill };

        protected readonly TabPage generalTabPage = new TabPage("General");

        protected readonly BindingSource bindingSource = new BindingSource();

        private int _rows;

        public VideoControlBase()
        {
            generalTabControl.TabPages.Add(generalTabPage);
            Controls.Add(generalTabControl);
            Size = new Size(560, 420);
        }

        /// <summary>
        /// The object shown; its values fill the bound fields, and the fields write back into it.
        /// </summary>
        public DataServiceObject DataObject
        {
            get
            {
                return _dataObject;
            }
            set
            {
                _dataObject = value;
                bindingSource.DataSource = value;
                OnDataObjectChanged();
            }
        }

        public virtual string HelpKeyWord
        {
            get { return ""; }
        }

        public virtual string HelpNameSpace
        {
            get { return ""; }
        }

        protected virtual void OnDataObjectChanged()
        {
        }

        /// <summary>
        /// Puts a labelled field in the next row of the general tab, bound to the data object's
        /// property when one is named.
        /// </summary>
        protected Label AddField(string caption, Control field, string fieldProperty, string dataProperty)
        {
            Label label = new Label { Text = caption, Location = new Point(10, 14 + 28 * _rows), AutoSize = true };
            field.Location = new Point(150, 10 + 28 * _rows);
            field.Width = 200;
            _rows++;
            generalTabPage.Controls.Add(label);
            generalTabPage.Controls.Add(field);
            if (dataProperty != null)
            {
                field.DataBindings.Add(fieldProperty, bindingSource, dataProperty, true, DataSourceUpdateMode.OnPropertyChanged);
            }
            return label;
        }

        protected static NumericUpDown Number()
        {
            return new NumericUpDown { Minimum = 0, Maximum = int.MaxValue };
        }
    }

    /// <summary>
    /// Edits a video server: address, ports, user, password, time zone and online state, with a
    /// connect button that tests the unit and an import button that lists its cameras.
    /// </summary>
    public class VideoServerEditControl : VideoControlBase, IClientComponentControlEvents
    {
        protected ErrorProvider videoServerErrorProvider = new ErrorProvider();
        protected HelpProvider videoServerHelpProvider = new HelpProvider();
        protected TabControl videoServerTabControl;
        protected BindingSource videoServerBindingSource;
        protected GroupBox groupBox1 = new GroupBox();
        protected GroupBox groupBox2 = new GroupBox();
        protected GroupBox groupBox4 = new GroupBox();
        protected ToolStripPanel leftToolStripPanel = new ToolStripPanel();
        protected ToolStripPanel rightToolStripPanel = new ToolStripPanel();
        protected ToolStripPanel bottomToolStripPanel = new ToolStripPanel();
        protected ControlLibrary.TextBox IPAddress = new ControlLibrary.TextBox();
        protected System.Windows.Forms.TextBox userNameTxtBox = new System.Windows.Forms.TextBox();
        protected System.Windows.Forms.TextBox passwordTxtBox = new System.Windows.Forms.TextBox { UseSystemPasswordChar = true };
        protected System.Windows.Forms.TextBox reenterPasswordTextBox = new System.Windows.Forms.TextBox { UseSystemPasswordChar = true };
        protected System.Windows.Forms.TextBox domainTxtBox = new System.Windows.Forms.TextBox();
        protected NumericUpDown livePortNUpdn = Number();
        protected NumericUpDown remotePortNUpdn = Number();
        protected NumericUpDown alarmPortNUpdn = Number();
        protected NumericUpDown pollPeriodNumUpDn = Number();
        protected NumericUpDown commFailDelayNumUpDn = Number();
        protected NumericUpDown hhNumericUpDown = Number();
        protected NumericUpDown mmNumericUpDown = Number();
        protected NumericUpDown ssNumericUpDown = Number();
        protected ControlLibrary.SelectionControl timeZoneSelectionControl = new ControlLibrary.SelectionControl();
        protected CheckBox onlineCheckBox = new CheckBox();
        protected CheckBox adjustFrameRateChkBox = new CheckBox();
        protected CheckBox timeSyncCheckBox = new CheckBox();
        protected ComboBox recordRateComboBox = new ComboBox();
        protected Button connectServerBtn = new Button { Text = "Connect" };
        protected Button importCameraBtn = new Button { Text = "Import cameras" };
        protected Label ipAddressLbl;
        protected Label livePortLbl;
        protected Label remotePortLbl;
        protected Label alarmPortLbl;
        protected Label domainLbl;
        protected Label protocolLabel = new Label { AutoSize = true };
        protected Label label1 = new Label();
        protected Label label4 = new Label();
        protected Label label6 = new Label();

        public VideoServerEditControl()
        {
            videoServerTabControl = generalTabControl;
            videoServerBindingSource = bindingSource;
            videoServerErrorProvider.ContainerControl = this;
            videoServerErrorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            IPAddress.FormErrorProvider = videoServerErrorProvider;
            ipAddressLbl = AddField("IP address", IPAddress, "Text", "IPAddress");
            livePortLbl = AddField("Live port", livePortNUpdn, "Value", "LivePort");
            remotePortLbl = AddField("Remote port", remotePortNUpdn, "Value", "RemotePort");
            alarmPortLbl = AddField("Alarm port", alarmPortNUpdn, "Value", "AlarmPort");
            AddField("User", userNameTxtBox, "Text", "UserID");
            AddField("Password", passwordTxtBox, "Text", "DecodedPassword");
            AddField("Re-enter password", reenterPasswordTextBox, "Text", "DecodedPassword");
            domainLbl = AddField("Domain", domainTxtBox, "Text", "Domain");
            AddField("Poll period", pollPeriodNumUpDn, "Value", "PollPeriod");
            AddField("Comm fail delay", commFailDelayNumUpDn, "Value", "CommFailDelay");
            AddField("Time zone", timeZoneSelectionControl, "SelectedKey", "TimeZoneKey");
            AddField("Online", onlineCheckBox, "Checked", "Online");
            AddField("Protocol", protocolLabel, null, null);
            AddField("", connectServerBtn, null, null);
            AddField("", importCameraBtn, null, null);
            connectServerBtn.Click += (sender, e) => onlineCheckBox.Checked = IsUnitPresent();
            importCameraBtn.Click += (sender, e) => MessageBox.Show(this, GetAllCameras().Count + " cameras found");
        }

        public virtual void Canceled(object sender, EventArgs args)
        {
        }

        public virtual void Saving(object sender, SaveObjectEventArgs args)
        {
        }

        public virtual void Saved(object sender, SaveObjectEventArgs args)
        {
        }

        protected virtual bool IsUnitPresent()
        {
            return false;
        }

        protected virtual IList<SharedVideoCamera> GetAllCameras()
        {
            return new List<SharedVideoCamera>();
        }
    }

    /// <summary>
    /// Edits a video camera: its type and number.
    /// </summary>
    public class VideoCameraEditControl : VideoControlBase, IClientComponentControlEvents
    {
        protected ErrorProvider videoCameraErrorProvider = new ErrorProvider();
        protected HelpProvider videoCameraHelpProvider = new HelpProvider();
        protected TabControl videoCameraTabControl;
        protected ComboBox cameraTypeCboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        protected NumericUpDown numberNUpDn = Number();
        protected Label cameraTypeLbl;
        protected Label numberLbl;

        public VideoCameraEditControl()
        {
            videoCameraTabControl = generalTabControl;
            cameraTypeCboBox.Items.AddRange(new object[] { VideoCameraType.Fixed, VideoCameraType.PTZ });
            cameraTypeLbl = AddField("Camera type", cameraTypeCboBox, null, null);
            numberLbl = AddField("Number", numberNUpDn, "Value", "Number");
        }

        /// <summary>
        /// The data object as a camera.
        /// </summary>
        public VideoCamera VideoCamera
        {
            get { return DataObject as VideoCamera; }
        }

        protected override void OnDataObjectChanged()
        {
            cameraTypeCboBox.SelectedIndex = VideoCamera != null && VideoCamera.CameraType == VideoCameraType.PTZ ? 1 : 0;
        }

        public virtual void Canceled(object sender, EventArgs args)
        {
        }

        public virtual void Saving(object sender, SaveObjectEventArgs args)
        {
        }

        public virtual void Saved(object sender, SaveObjectEventArgs args)
        {
        }
    }

    /// <summary>
    /// Views a camera: live view with PTZ and presets, snapshot, e-mailed snapshot and recorded
    /// video; each tool button calls its hook.
    /// </summary>
    public class VideoCameraViewControl : VideoControlBase
    {
        protected ToolStrip videoCameraToolStrip = new ToolStrip();
        protected StatusStrip statusStrip = new StatusStrip();
        protected ToolStripButton toolStripButtonLive = new ToolStripButton("Live");
        protected ToolStripButton toolStripButtonSnapShot = new ToolStripButton("Snapshot");
        protected ToolStripButton toolStripButtonEmailSnapShot = new ToolStripButton("E-mail snapshot");
        protected ToolStripButton toolStripButtonRecordVideo = new ToolStripButton("Record");
        protected ToolStripButton toolStripButtonRetrieveVideo = new ToolStripButton("Recorded video") { CheckOnClick = true };
        protected ToolStripButton toolStripButtonShowText = new ToolStripButton("Text") { CheckOnClick = true };
        protected ToolStripDropDownButton presetDropDownBtn = new ToolStripDropDownButton("Presets");
        protected Panel recordedPanel = new Panel { Dock = DockStyle.Top, Visible = false };
        protected GroupBox recordedVideoGroupBox = new GroupBox { Text = "Recorded video", Dock = DockStyle.Fill };
        protected TrackBar recordedVideoTrack = new TrackBar();
        protected DateTimePicker startDateTimePicker = new DateTimePicker();
        protected DateTimePicker endDateTimePicker = new DateTimePicker();
        protected Button timeRange = new Button { Text = "Play" };
        private readonly ToolStrip _ptzToolStrip = new ToolStrip();

        public VideoCameraViewControl()
        {
            videoCameraToolStrip.Items.AddRange(new ToolStripItem[] { toolStripButtonLive, toolStripButtonSnapShot, toolStripButtonEmailSnapShot, toolStripButtonRecordVideo, toolStripButtonRetrieveVideo, toolStripButtonShowText, presetDropDownBtn });
            toolStripButtonLive.Click += (sender, e) => { OnLive(); Connect(); };
            toolStripButtonSnapShot.Click += (sender, e) => OnSnapshot();
            toolStripButtonEmailSnapShot.Click += (sender, e) => OnEmailSnapShot();
            toolStripButtonRetrieveVideo.CheckedChanged += (sender, e) => toolStripButtonRetrieveVideo_CheckedChanged(sender, e);
            timeRange.Click += (sender, e) => OnRetrieveVideo(startDateTimePicker.Value, endDateTimePicker.Value);
            AddPtz("Zoom in", StartZoomIn);
            AddPtz("Zoom out", StartZoomOut);
            AddPtz("Left", StartPanLeft);
            AddPtz("Right", StartPanRight);
            AddPtz("Up", StartTiltUp);
            AddPtz("Down", StartTiltDown);
            recordedVideoGroupBox.Controls.AddRange(new Control[] { startDateTimePicker, endDateTimePicker, timeRange, recordedVideoTrack });
            startDateTimePicker.Location = new Point(10, 20);
            endDateTimePicker.Location = new Point(220, 20);
            timeRange.Location = new Point(430, 18);
            recordedVideoTrack.Location = new Point(10, 60);
            recordedPanel.Controls.Add(recordedVideoGroupBox);
            Controls.Remove(generalTabControl);
            Controls.AddRange(new Control[] { recordedPanel, _ptzToolStrip, videoCameraToolStrip, statusStrip });
            _ptzToolStrip.Dock = DockStyle.Bottom;
        }

        public virtual void OnLive()
        {
        }

        public virtual void ShowOverlay(bool show)
        {
        }

        public virtual void GotoPreset(SharedPreset preset)
        {
        }

        protected virtual void Connect()
        {
        }

        protected virtual void Disconnect()
        {
        }

        protected void ShowPTZControl(bool show)
        {
            _ptzToolStrip.Visible = show;
        }

        protected virtual void OnSnapshot()
        {
        }

        protected virtual string OnEmailSnapShot()
        {
            return "";
        }

        protected virtual void OnRetrieveVideo(DateTime startDateTime, DateTime endDateTime)
        {
        }

        /// <summary>
        /// Shows or hides the recorded video panel.
        /// </summary>
        protected virtual void toolStripButtonRetrieveVideo_CheckedChanged(object sender, EventArgs e)
        {
            recordedPanel.Visible = toolStripButtonRetrieveVideo.Checked;
        }

        protected virtual void StartZoomIn()
        {
        }

        protected virtual void StartZoomOut()
        {
        }

        protected virtual void StartPanLeft()
        {
        }

        protected virtual void StartPanRight()
        {
        }

        protected virtual void StartTiltUp()
        {
        }

        protected virtual void StartTiltDown()
        {
        }

        private void AddPtz(string caption, Action start)
        {
            ToolStripButton button = new ToolStripButton(caption);
            button.MouseDown += (sender, e) => start();
            _ptzToolStrip.Items.Add(button);
        }
    }
}
