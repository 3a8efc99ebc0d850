namespace AxWelriLix {
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using stdole;


    /// <summary>
    /// Hosts the live-view ActiveX component in a Windows Forms control. Every member forwards to
    /// the component's interface held in ocx, which is set only once the control's handle and
    /// ActiveX object exist. Calls made before then throw InvalidActiveXStateException rather than
    /// failing silently.
    /// </summary>
    [DesignTimeVisible(true), ToolboxItem(true), AxHost.ClsidAttribute("{5ef36729-db1a-4723-8c24-af9975ab9e45}")]
    public class AwelriLix : AxHost {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds. Because AttachInterfaces swallows
        /// exceptions, a failed cast also leaves it null, and every later member call then throws.
        /// </summary>
        private WelriLix.IDigiLiveCore ocx;
        /// <summary>
        /// Receives the component's COM events and passes them to the RaiseOnOn... methods below.
        /// It must exist before the connection point is opened in CreateSink.
        /// </summary>
        private AwelriLixEventMulticaster eventMulticaster;
        /// <summary>
        /// Keeps the event connection alive. DetachSink disconnects through it, so it must outlive
        /// the sink.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Each backing field holds the combined delegate for one public event. A field is null
        /// while that event has no subscribers, and the Raise methods test for that.
        /// </summary>
        private EventHandler onOnActivateEvent;
        private EventHandler onOnClickEvent;
        private EventHandler onOnCreateEvent;
        private EventHandler onOnDblClickEvent;
        private EventHandler onOnDestroyEvent;
        private EventHandler onOnDeactivateEvent;
        private IDigiLiveCoreEvents_OnKeyPressEventHandler onOnKeyPressEvent;
        private EventHandler onOnMouseEnterEvent;
        private EventHandler onOnMouseLeaveEvent;
        private EventHandler onOnPaintEvent;
        private IDigiLiveCoreEvents_OnMatrixRemoveObjectEventHandler onOnMatrixRemoveObjectEvent;
        private EventHandler onOnMatrixRemoveObjectsEvent;
        private IDigiLiveCoreEvents_OnMatrixSpotSelectedEventHandler onOnMatrixSpotSelectedEvent;
        private IDigiLiveCoreEvents_OnMatrixSpotDeselectedEventHandler onOnMatrixSpotDeselectedEvent;
        private IDigiLiveCoreEvents_OnMatrixTimerOperationEventHandler onOnMatrixTimerOperationEvent;
        private IDigiLiveCoreEvents_OnPTZPatrolStateEventHandler onOnPTZPatrolStateEvent;
        private IDigiLiveCoreEvents_OnPTZLockStateEventHandler onOnPTZLockStateEvent;
        private IDigiLiveCoreEvents_OnPTZLockErrorEventHandler onOnPTZLockErrorEvent;
        private EventHandler onOnConnectionCompleteEvent;
        private IDigiLiveCoreEvents_OnSystemObjectUpdatedEventHandler onOnSystemObjectUpdatedEvent;
        private IDigiLiveCoreEvents_OnConnectionStatusEventHandler onOnConnectionStatusEvent;
    
        /// <summary>
        /// The GUID passed here must match the ClsidAttribute on the class, or the base class will
        /// create a different ActiveX object from the one the designer registers.
        /// </summary>
        public AwelriLix() : 
                base("5ef36729-db1a-4723-8c24-af9975ab9e45") {
        }
        
        /// <summary>
        /// The Ctl prefix keeps this from colliding with Control.Visible. It reads and writes the
        /// component's own visibility, not the Windows Forms one.
        /// </summary>
        [DispId(201)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool CtlVisible {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Visible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Visible = value;
            }
        }
        
        /// <summary>
        /// DispId -514 is the standard OLE Enabled dispatch id, so the component sees this as its
        /// stock Enabled property.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-514)]
        public override bool Enabled {
            // Before the component exists, or while its properties are not yet valid, this reports
            // the Windows Forms value instead of throwing. This lets the designer and early layout
            // read it.
            get {
                if (((this.ocx == null) 
                            || (this.PropsValid() == false))) {
                    return base.Enabled;
                }
                else {
                    return this.ocx.Enabled;
                }
            }
            set {
                // The base value is set first and always, so the setting is kept even when ocx is
                // still null. The component only gets it once it is there.
                base.Enabled = value;
                if ((this.ocx != null)) {
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// DispId -512 is the standard OLE Font dispatch id. The font crosses to the component as
        /// an IFontDisp.
        /// </summary>
        [Browsable(true)]
        [ComAliasName("stdole.IFontDisp")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-512)]
        public override Font Font {
            // Like Enabled, this falls back to the Windows Forms font until the component is
            // attached and its properties are valid.
            get {
                if (((this.ocx == null) 
                            || (this.PropsValid() == false))) {
                    return base.Font;
                }
                else {
                    return GetFontFromIFont(this.ocx.Font);
                }
            }
            set {
                // The conversion to IFontDisp runs before any assignment, so a failure here leaves
                // both the base font and the component font unchanged.
                stdole.IFontDisp value_ = ((stdole.IFontDisp)(GetIFontFromFont(value)));
                base.Font = value;
                if ((this.ocx != null)) {
                    // let_Font assigns by value, the form of the font property the component's
                    // interface exposes for setting.
                    this.ocx.let_Font(value_);
                }
            }
        }
        
        /// <summary>
        /// DispId -501 is the standard OLE BackColor id. Values cross as OLE colours (UInt32) and
        /// are converted both ways with the AxHost helpers.
        /// </summary>
        [DispId(-501)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color Color {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.Color);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Color = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// DispId -518 is the standard OLE Caption id.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-518)]
        public virtual string Caption {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }

        [DispId(202)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoScroll {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoScroll;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoScroll = value;
            }
        }
        
        /// <summary>
        /// The Ctl prefix avoids a clash with Control.AutoSize. This is the component's own
        /// auto-size flag.
        /// </summary>
        [DispId(203)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlAutoSize {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoSize = value;
            }
        }

        /// <summary>
        /// The Ax prefix keeps the component's border style apart from any Windows Forms
        /// BorderStyle. The value is the component's own enum type.
        /// </summary>
        [DispId(204)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual WelriLix.TxActiveFormBorderStyle AxBorderStyle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxBorderStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxBorderStyle = value;
            }
        }

        [DispId(205)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool KeyPreview {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.KeyPreview;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.KeyPreview = value;
            }
        }
        
        [DispId(206)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PixelsPerInch {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PixelsPerInch;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PixelsPerInch = value;
            }
        }

        [DispId(207)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual WelriLix.TxPrintScale PrintScale {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintScale;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintScale = value;
            }
        }
        
        [DispId(208)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Scaled {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Scaled;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Scaled = value;
            }
        }

        /// <summary>
        /// Read-only: the component exposes no setter, so there is no set accessor here.
        /// </summary>
        [Browsable(false)]
        [DispId(209)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Active {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Active;
            }
        }
        
        /// <summary>
        /// Browsable(false) together with Hidden serialization means the designer neither shows nor
        /// stores these values. They must be set in code after the component exists.
        /// </summary>
        [Browsable(false)]
        [DispId(210)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DropTarget {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DropTarget;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DropTarget = value;
            }
        }

        [Browsable(false)]
        [DispId(211)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string HelpFile {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HelpFile;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HelpFile = value;
            }
        }

        [Browsable(false)]
        [DispId(212)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual WelriLix.TxPopupMode PopupMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PopupMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PopupMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PopupMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PopupMode = value;
            }
        }

        [Browsable(false)]
        [DispId(213)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ScreenSnap {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScreenSnap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScreenSnap;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScreenSnap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScreenSnap = value;
            }
        }
        
        [Browsable(false)]
        [DispId(214)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SnapBuffer {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SnapBuffer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SnapBuffer;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SnapBuffer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SnapBuffer = value;
            }
        }

        [Browsable(false)]
        [DispId(215)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DockSite {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DockSite", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DockSite;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DockSite", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DockSite = value;
            }
        }

        [Browsable(false)]
        [DispId(216)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DoubleBuffered {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DoubleBuffered;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DoubleBuffered = value;
            }
        }
        
        /// <summary>
        /// Read-only layout state reported by the component. There is no setter.
        /// </summary>
        [Browsable(false)]
        [DispId(217)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AlignDisabled {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AlignDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AlignDisabled;
            }
        }

        [Browsable(false)]
        [DispId(218)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MouseInClient {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MouseInClient", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MouseInClient;
            }
        }

        [Browsable(false)]
        [DispId(219)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VisibleDockClientCount {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VisibleDockClientCount;
            }
        }
        
        [Browsable(false)]
        [DispId(220)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ParentDoubleBuffered {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ParentDoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ParentDoubleBuffered;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ParentDoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ParentDoubleBuffered = value;
            }
        }
        
        [Browsable(false)]
        [DispId(221)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UseDockManager {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UseDockManager", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UseDockManager;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UseDockManager", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UseDockManager = value;
            }
        }
        
        /// <summary>
        /// The Explicit... properties are read-only bounds reported by the component, separate from
        /// the control's Bounds.
        /// </summary>
        [Browsable(false)]
        [DispId(222)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ExplicitLeft {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ExplicitLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExplicitLeft;
            }
        }

        [Browsable(false)]
        [DispId(223)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ExplicitTop {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ExplicitTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExplicitTop;
            }
        }
        
        [Browsable(false)]
        [DispId(224)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ExplicitWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ExplicitWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExplicitWidth;
            }
        }

        [Browsable(false)]
        [DispId(225)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ExplicitHeight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ExplicitHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExplicitHeight;
            }
        }

        [DispId(226)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AlignWithMargins {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AlignWithMargins", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AlignWithMargins;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AlignWithMargins", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AlignWithMargins = value;
            }
        }
        
        [DispId(227)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ParentCustomHint {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ParentCustomHint", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ParentCustomHint;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ParentCustomHint", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ParentCustomHint = value;
            }
        }
        
        /// <summary>
        /// Index of the selected spot in the camera grid. The range it accepts is decided by the
        /// component, not checked here.
        /// </summary>
        [DispId(240)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MatrixSelectedIndex {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MatrixSelectedIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MatrixSelectedIndex;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MatrixSelectedIndex", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MatrixSelectedIndex = value;
            }
        }
        
        /// <summary>
        /// The grid layout as an integer style id. Valid ids are those returned through
        /// GetScreenStyle.
        /// </summary>
        [DispId(241)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MatrixScreenStyle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MatrixScreenStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MatrixScreenStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MatrixScreenStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MatrixScreenStyle = value;
            }
        }
        
        /// <summary>
        /// Passed straight to the component. Its effect on several pan-tilt-zoom cameras at once is
        /// up to the component.
        /// </summary>
        [DispId(276)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PTZSimultaneous {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PTZSimultaneous", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PTZSimultaneous;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PTZSimultaneous", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PTZSimultaneous = value;
            }
        }
        
        /// <summary>
        /// Every add and remove accessor is Synchronized, so it locks on this control instance.
        /// Combine and Remove are therefore not interleaved by two threads. Removing a handler that
        /// was never added leaves the field unchanged.
        /// </summary>
        public event System.EventHandler OnActivate {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnActivateEvent = ((System.EventHandler)(System.Delegate.Combine(onOnActivateEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnActivateEvent = ((System.EventHandler)(System.Delegate.Remove(onOnActivateEvent, value)));
            }
        }
        
        public event System.EventHandler OnClick {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnClickEvent = ((System.EventHandler)(System.Delegate.Combine(onOnClickEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnClickEvent = ((System.EventHandler)(System.Delegate.Remove(onOnClickEvent, value)));
            }
        }
        
        public event System.EventHandler OnCreate {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnCreateEvent = ((System.EventHandler)(System.Delegate.Combine(onOnCreateEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnCreateEvent = ((System.EventHandler)(System.Delegate.Remove(onOnCreateEvent, value)));
            }
        }
        
        public event System.EventHandler OnDblClick {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnDblClickEvent = ((System.EventHandler)(System.Delegate.Combine(onOnDblClickEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnDblClickEvent = ((System.EventHandler)(System.Delegate.Remove(onOnDblClickEvent, value)));
            }
        }
        
        public event System.EventHandler OnDestroy {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnDestroyEvent = ((System.EventHandler)(System.Delegate.Combine(onOnDestroyEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnDestroyEvent = ((System.EventHandler)(System.Delegate.Remove(onOnDestroyEvent, value)));
            }
        }
        
        public event System.EventHandler OnDeactivate {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnDeactivateEvent = ((System.EventHandler)(System.Delegate.Combine(onOnDeactivateEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnDeactivateEvent = ((System.EventHandler)(System.Delegate.Remove(onOnDeactivateEvent, value)));
            }
        }
        
        /// <summary>
        /// This event and the other typed ones carry the component's event arguments in a generated
        /// event class instead of EventArgs.
        /// </summary>
        public event IDigiLiveCoreEvents_OnKeyPressEventHandler OnKeyPress {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnKeyPressEvent = ((IDigiLiveCoreEvents_OnKeyPressEventHandler)(System.Delegate.Combine(onOnKeyPressEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnKeyPressEvent = ((IDigiLiveCoreEvents_OnKeyPressEventHandler)(System.Delegate.Remove(onOnKeyPressEvent, value)));
            }
        }
        
        public event System.EventHandler OnMouseEnter {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnMouseEnterEvent = ((System.EventHandler)(System.Delegate.Combine(onOnMouseEnterEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnMouseEnterEvent = ((System.EventHandler)(System.Delegate.Remove(onOnMouseEnterEvent, value)));
            }
        }
        
        public event System.EventHandler OnMouseLeave {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnMouseLeaveEvent = ((System.EventHandler)(System.Delegate.Combine(onOnMouseLeaveEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnMouseLeaveEvent = ((System.EventHandler)(System.Delegate.Remove(onOnMouseLeaveEvent, value)));
            }
        }
        
        public event System.EventHandler OnPaint {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnPaintEvent = ((System.EventHandler)(System.Delegate.Combine(onOnPaintEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnPaintEvent = ((System.EventHandler)(System.Delegate.Remove(onOnPaintEvent, value)));
            }
        }
        
        public event IDigiLiveCoreEvents_OnMatrixRemoveObjectEventHandler OnMatrixRemoveObject {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnMatrixRemoveObjectEvent = ((IDigiLiveCoreEvents_OnMatrixRemoveObjectEventHandler)(System.Delegate.Combine(onOnMatrixRemoveObjectEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnMatrixRemoveObjectEvent = ((IDigiLiveCoreEvents_OnMatrixRemoveObjectEventHandler)(System.Delegate.Remove(onOnMatrixRemoveObjectEvent, value)));
            }
        }
        
        public event System.EventHandler OnMatrixRemoveObjects {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnMatrixRemoveObjectsEvent = ((System.EventHandler)(System.Delegate.Combine(onOnMatrixRemoveObjectsEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnMatrixRemoveObjectsEvent = ((System.EventHandler)(System.Delegate.Remove(onOnMatrixRemoveObjectsEvent, value)));
            }
        }
        
        public event IDigiLiveCoreEvents_OnMatrixSpotSelectedEventHandler OnMatrixSpotSelected {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnMatrixSpotSelectedEvent = ((IDigiLiveCoreEvents_OnMatrixSpotSelectedEventHandler)(System.Delegate.Combine(onOnMatrixSpotSelectedEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnMatrixSpotSelectedEvent = ((IDigiLiveCoreEvents_OnMatrixSpotSelectedEventHandler)(System.Delegate.Remove(onOnMatrixSpotSelectedEvent, value)));
            }
        }
        
        public event IDigiLiveCoreEvents_OnMatrixSpotDeselectedEventHandler OnMatrixSpotDeselected {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnMatrixSpotDeselectedEvent = ((IDigiLiveCoreEvents_OnMatrixSpotDeselectedEventHandler)(System.Delegate.Combine(onOnMatrixSpotDeselectedEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnMatrixSpotDeselectedEvent = ((IDigiLiveCoreEvents_OnMatrixSpotDeselectedEventHandler)(System.Delegate.Remove(onOnMatrixSpotDeselectedEvent, value)));
            }
        }
        
        public event IDigiLiveCoreEvents_OnMatrixTimerOperationEventHandler OnMatrixTimerOperation {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnMatrixTimerOperationEvent = ((IDigiLiveCoreEvents_OnMatrixTimerOperationEventHandler)(System.Delegate.Combine(onOnMatrixTimerOperationEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnMatrixTimerOperationEvent = ((IDigiLiveCoreEvents_OnMatrixTimerOperationEventHandler)(System.Delegate.Remove(onOnMatrixTimerOperationEvent, value)));
            }
        }
        
        public event IDigiLiveCoreEvents_OnPTZPatrolStateEventHandler OnPTZPatrolState {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnPTZPatrolStateEvent = ((IDigiLiveCoreEvents_OnPTZPatrolStateEventHandler)(System.Delegate.Combine(onOnPTZPatrolStateEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnPTZPatrolStateEvent = ((IDigiLiveCoreEvents_OnPTZPatrolStateEventHandler)(System.Delegate.Remove(onOnPTZPatrolStateEvent, value)));
            }
        }
        
        public event IDigiLiveCoreEvents_OnPTZLockStateEventHandler OnPTZLockState {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnPTZLockStateEvent = ((IDigiLiveCoreEvents_OnPTZLockStateEventHandler)(System.Delegate.Combine(onOnPTZLockStateEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnPTZLockStateEvent = ((IDigiLiveCoreEvents_OnPTZLockStateEventHandler)(System.Delegate.Remove(onOnPTZLockStateEvent, value)));
            }
        }
        
        public event IDigiLiveCoreEvents_OnPTZLockErrorEventHandler OnPTZLockError {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnPTZLockErrorEvent = ((IDigiLiveCoreEvents_OnPTZLockErrorEventHandler)(System.Delegate.Combine(onOnPTZLockErrorEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnPTZLockErrorEvent = ((IDigiLiveCoreEvents_OnPTZLockErrorEventHandler)(System.Delegate.Remove(onOnPTZLockErrorEvent, value)));
            }
        }
        
        public event System.EventHandler OnConnectionComplete {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnConnectionCompleteEvent = ((System.EventHandler)(System.Delegate.Combine(onOnConnectionCompleteEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnConnectionCompleteEvent = ((System.EventHandler)(System.Delegate.Remove(onOnConnectionCompleteEvent, value)));
            }
        }
        
        public event IDigiLiveCoreEvents_OnSystemObjectUpdatedEventHandler OnSystemObjectUpdated {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnSystemObjectUpdatedEvent = ((IDigiLiveCoreEvents_OnSystemObjectUpdatedEventHandler)(System.Delegate.Combine(onOnSystemObjectUpdatedEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnSystemObjectUpdatedEvent = ((IDigiLiveCoreEvents_OnSystemObjectUpdatedEventHandler)(System.Delegate.Remove(onOnSystemObjectUpdatedEvent, value)));
            }
        }
        
        public event IDigiLiveCoreEvents_OnConnectionStatusEventHandler OnConnectionStatus {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onOnConnectionStatusEvent = ((IDigiLiveCoreEvents_OnConnectionStatusEventHandler)(System.Delegate.Combine(onOnConnectionStatusEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onOnConnectionStatusEvent = ((IDigiLiveCoreEvents_OnConnectionStatusEventHandler)(System.Delegate.Remove(onOnConnectionStatusEvent, value)));
            }
        }
        
        /// <summary>
        /// All methods below share one pattern. They throw if the component is not attached, and
        /// otherwise return whatever the component returns. The index arguments are not
        /// range-checked on this side.
        /// </summary>
        public virtual bool PTZLock(int @index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZLock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.PTZLock(@index);
            return retVal;
        }

        /// <summary>
        /// Operation and patrol are plain integers whose meaning is defined by the component.
        /// </summary>
        public virtual bool PTZPatrol(int @index, int @operation, int @patrol) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZPatrol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.PTZPatrol(@index, @operation, @patrol);
            return retVal;
        }
        
        /// <summary>
        /// Use this count as the upper bound for GetServer indexes. The same count-then-get pairing
        /// holds for cameras, maps, presets, auxiliaries, patrol schemes, screen styles and user
        /// views.
        /// </summary>
        public virtual int GetServerCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetServerCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetServerCount();
            return retVal;
        }

        /// <summary>
        /// The bool is the component's success flag. The out value comes from the component and
        /// should be used only when it reports true.
        /// </summary>
        public virtual bool GetServer(int @index, out WelriLix.TxServer @server) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetServer(@index, out @server);
            return retVal;
        }
        
        public virtual WelriLix.TxUserFeatures GetUserFeatures() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetUserFeatures", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            WelriLix.TxUserFeatures retVal = this.ocx.GetUserFeatures();
            return retVal;
        }
        
        /// <summary>
        /// Views are keyed by screen style and name, so the same name under another style refers to
        /// a different view.
        /// </summary>
        public virtual bool MatrixDeleteView(int @screenStyle, string @name) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MatrixDeleteView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.MatrixDeleteView(@screenStyle, @name);
            return retVal;
        }
        
        public virtual string GetMatrixCurrentViewData() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMatrixCurrentViewData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetMatrixCurrentViewData();
            return retVal;
        }
        
        /// <summary>
        /// The value crosses to the component as a COM VARIANT. Its runtime type depends on the
        /// config id, so callers must cast it to match.
        /// </summary>
        public virtual bool GetConfig(int @config, out object @value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetConfig(@config, out @value);
            return retVal;
        }
        
        /// <summary>
        /// Returns the component's success flag. The wrapper does not check the value's type
        /// against the config id.
        /// </summary>
        public virtual bool SetConfig(int @config, object @value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SetConfig(@config, @value);
            return retVal;
        }

        /// <summary>
        /// Menus is an integer handed unchanged to the component. GetContextMenus reads back the
        /// same setting for an object type.
        /// </summary>
        public virtual void SetContextMenus(int @objectType, int @menus) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetContextMenus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetContextMenus(@objectType, @menus);
        }
        
        public virtual int GetContextMenus(int @objectType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetContextMenus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetContextMenus(@objectType);
            return retVal;
        }
        
        /// <summary>
        /// Unlike most setters this returns an int result code from the component, not a bool.
        /// </summary>
        public virtual int SetPTZVisualJoystick(int @index, bool @active) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetPTZVisualJoystick", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetPTZVisualJoystick(@index, @active);
            return retVal;
        }
        
        public virtual bool GetPTZVisualJoystick(int @index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPTZVisualJoystick", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetPTZVisualJoystick(@index);
            return retVal;
        }
        
        public virtual void SetPTZControlType(int @index, int @controlType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetPTZControlType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPTZControlType(@index, @controlType);
        }
        
        public virtual bool PTZAvailable(int @index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZAvailable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.PTZAvailable(@index);
            return retVal;
        }
        
        public virtual bool GetPTZControlType(int @index, out int @controlType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPTZControlType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetPTZControlType(@index, out @controlType);
            return retVal;
        }
        
        /// <summary>
        /// The return value says whether the query succeeded, and active says whether a patrol is
        /// running. Do not read one as the other.
        /// </summary>
        public virtual bool AutoPTZPatrolActive(int @index, out bool @active) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AutoPTZPatrolActive", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.AutoPTZPatrolActive(@index, out @active);
            return retVal;
        }
        
        public virtual int GetPTZPatrolSchemeCount(int @index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPTZPatrolSchemeCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetPTZPatrolSchemeCount(@index);
            return retVal;
        }
        
        public virtual bool GetPTZPatrolScheme(int @index, int @pTZPatrolIndex, out WelriLix.TxPTZPatrolScheme @pTZPatrol) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPTZPatrolScheme", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetPTZPatrolScheme(@index, @pTZPatrolIndex, out @pTZPatrol);
            return retVal;
        }
        
        /// <summary>
        /// Fills version through an out parameter and returns nothing, so there is no success flag
        /// to check.
        /// </summary>
        public virtual void GetVersion(out WelriLix.TxVersion @version) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetVersion(out @version);
        }
        
        /// <summary>
        /// Format and filePath are passed unchanged to the component. Whether the folder must exist
        /// and how an existing file is handled are decided there.
        /// </summary>
        public virtual bool SaveSnapshot(int @index, int @format, string @filePath) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveSnapshot", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SaveSnapshot(@index, @format, @filePath);
            return retVal;
        }
        
        public virtual int PTZContinuousSupport(int @index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZContinuousSupport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PTZContinuousSupport(@index);
            return retVal;
        }
        
        public virtual bool GetMap(int @index, out WelriLix.TxMap @map) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetMap(@index, out @map);
            return retVal;
        }
        
        public virtual int GetMatrixSpotCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMatrixSpotCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetMatrixSpotCount();
            return retVal;
        }
        
        /// <summary>
        /// Index refers to a spot in the current grid, bounded by GetMatrixSpotCount.
        /// </summary>
        public virtual bool GetMatrixObject(int @index, out WelriLix.TxMatrixObject @matrixObject) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMatrixObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetMatrixObject(@index, out @matrixObject);
            return retVal;
        }
        
        /// <summary>
        /// Places an object of the given type, identified by server and name, into the given spot
        /// of the grid.
        /// </summary>
        public virtual bool MatrixAddObject(int @objectType, string @server, string @name, int @spot) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MatrixAddObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.MatrixAddObject(@objectType, @server, @name, @spot);
            return retVal;
        }
        
        /// <summary>
        /// The component is expected to report removals through the OnMatrixRemoveObject event. For
        /// the all-at-once variant below, the matching event is OnMatrixRemoveObjects.
        /// </summary>
        public virtual void MatrixRemoveObject(int @index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MatrixRemoveObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MatrixRemoveObject(@index);
        }
        
        public virtual void MatrixLoadView(string @viewName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MatrixLoadView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MatrixLoadView(@viewName);
        }
        
        public virtual void MatrixRemoveObjects() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MatrixRemoveObjects", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MatrixRemoveObjects();
        }
        
        /// <summary>
        /// Returns an int code from the component. The data argument can be the string from
        /// GetMatrixCurrentViewData.
        /// </summary>
        public virtual int MatrixSaveView(string @name, string @data, int @saveType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MatrixSaveView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MatrixSaveView(@name, @data, @saveType);
            return retVal;
        }
        
        public virtual void MatrixTimer(int @command) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MatrixTimer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MatrixTimer(@command);
        }
        
        public virtual void SetMatrixSelectable(bool @selectable) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetMatrixSelectable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetMatrixSelectable(@selectable);
        }
        
        public virtual string GetMatrixCurrentViewName() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMatrixCurrentViewName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetMatrixCurrentViewName();
            return retVal;
        }
        
        public virtual int PTZSupport(int @index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZSupport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PTZSupport(@index);
            return retVal;
        }
        
        /// <summary>
        /// The PTZ movement calls below return int result codes from the component. Operation,
        /// value and speed are integers whose ranges are set by the component and the camera.
        /// </summary>
        public virtual int PTZSimple(int @index, int @operation, int @speed) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZSimple", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PTZSimple(@index, @operation, @speed);
            return retVal;
        }
        
        public virtual int PTZRelative(int @index, int @operation, int @value, int @speed) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZRelative", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PTZRelative(@index, @operation, @value, @speed);
            return retVal;
        }
        
        public virtual int PTZAbsolute(int @index, int @operation, int @value, int @speed) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZAbsolute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PTZAbsolute(@index, @operation, @value, @speed);
            return retVal;
        }
        
        /// <summary>
        /// Each axis takes its own signed value in a single call, so pan, tilt, zoom, focus and
        /// iris can change together.
        /// </summary>
        public virtual int PTZContinuous(int @index, int @pan, int @tilt, int @zoom, int @focus, int @iris) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZContinuous", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PTZContinuous(@index, @pan, @tilt, @zoom, @focus, @iris);
            return retVal;
        }
        
        public virtual int PTZAutoFocus(int @index, int @operation) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZAutoFocus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PTZAutoFocus(@index, @operation);
            return retVal;
        }
        
        public virtual int PTZAutoIris(int @index, int @operation) {            
			if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZAutoIris", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			int retVal = this.ocx.PTZAutoIris(@index, @operation);
            return retVal;
        }
        
        public virtual int PTZMenuControl(int @index, int @operation) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZMenuControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PTZMenuControl(@index, @operation);
            return retVal;
        }
        
        public virtual int PTZCallPattern(int @index, int @pattern) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZCallPattern", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PTZCallPattern(@index, @pattern);
            return retVal;
        }
        
        public virtual int PTZCallPreset(int @index, int @preset, int @speed) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZCallPreset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PTZCallPreset(@index, @preset, @speed);
            return retVal;
        }
        
        /// <summary>
        /// Stores the camera's current position under the preset number with the given description.
        /// </summary>
        public virtual int PTZSetPreset(int @index, int @preset, string @description) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZSetPreset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PTZSetPreset(@index, @preset, @description);
            return retVal;
        }
        
        public virtual int PTZWiper(int @index, int @operation) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZWiper", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PTZWiper(@index, @operation);
            return retVal;
        }
        
        public virtual int PTZAuxiliary(int @index, int @operation, int @value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZAuxiliary", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PTZAuxiliary(@index, @operation, @value);
            return retVal;
        }
        
        public virtual int GetPTZPresetCount(int @index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPTZPresetCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetPTZPresetCount(@index);
            return retVal;
        }
        
        public virtual bool GetPTZPreset(int @index, int @presetIndex, out WelriLix.TxPreset @preset) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPTZPreset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetPTZPreset(@index, @presetIndex, out @preset);
            return retVal;
        }
        
        public virtual int GetPTZAuxiliaryCount(int @index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPTZAuxiliaryCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetPTZAuxiliaryCount(@index);
            return retVal;
        }
        
        public virtual bool GetPTZAuxiliary(int @index, int @auxiliaryIndex, out WelriLix.TxPTZAuxiliary @auxiliary) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPTZAuxiliary", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetPTZAuxiliary(@index, @auxiliaryIndex, out @auxiliary);
            return retVal;
        }
        
        /// <summary>
        /// The connection string and object-type mask go unchanged to the component. With
        /// waitForConnection false, completion is reported later through OnConnectionComplete or
        /// OnConnectionStatus, not by this return value.
        /// </summary>
        public virtual bool Connect(string @connectionString, int @objectTypes, bool @autoReconnect, bool @waitForConnection) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.Connect(@connectionString, @objectTypes, @autoReconnect, @waitForConnection);
            return retVal;
        }
        
        public virtual void Disconnect() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Disconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Disconnect();
        }
        
        public virtual int GetScreenStyleCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetScreenStyleCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetScreenStyleCount();
            return retVal;
        }
        
        public virtual bool GetScreenStyle(int @index, out WelriLix.TxScreenStyle @screenStyle) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetScreenStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetScreenStyle(@index, out @screenStyle);
            return retVal;
        }
        
        /// <summary>
        /// User views are counted per screen style, so the index passed to GetUserView is bounded
        /// by this count for the same style id.
        /// </summary>
        public virtual int GetUserViewCount(int @screenStyleID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetUserViewCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetUserViewCount(@screenStyleID);
            return retVal;
        }
        
        public virtual bool GetUserView(int @screenStyleID, int @index, out WelriLix.TxUserView @userView) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetUserView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetUserView(@screenStyleID, @index, out @userView);
            return retVal;
        }
        
        public virtual int GetCameraCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCameraCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetCameraCount();
            return retVal;
        }
        
        public virtual bool GetCamera(int @index, out WelriLix.TxCamera @camera) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCamera", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetCamera(@index, out @camera);
            return retVal;
        }
        
        public virtual int GetMapCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMapCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetMapCount();
            return retVal;
        }
        
        /// <summary>
        /// Called by AxHost once the component exists. The multicaster is built first because the
        /// connection point needs it as the sink. Any failure is swallowed, so the control keeps
        /// working, but then none of the events below will ever fire.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AwelriLixEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(WelriLix.IDigiLiveCoreEvents));
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// Called by AxHost when the component is torn down. The catch also absorbs the case where
        /// cookie was never set because CreateSink failed.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// Called by AxHost after the ActiveX object is created. If the object does not implement
        /// IDigiLiveCore, the exception is swallowed and ocx stays null.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((WelriLix.IDigiLiveCore)(this.GetOcx()));
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// The Raise methods are internal, for the event multicaster. Each one does nothing when
        /// its event has no subscribers, and otherwise runs the handlers on whatever thread the
        /// component delivers the event on.
        /// </summary>
        internal void RaiseOnOnActivate(object sender, System.EventArgs e) {
            if ((this.onOnActivateEvent != null)) {
                this.onOnActivateEvent(sender, e);
            }
        }

        internal void RaiseOnOnClick(object sender, System.EventArgs e) {
            if ((this.onOnClickEvent != null)) {
                this.onOnClickEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnCreate(object sender, System.EventArgs e) {
            if ((this.onOnCreateEvent != null)) {
                this.onOnCreateEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e) {
            if ((this.onOnDblClickEvent != null)) {
                this.onOnDblClickEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDestroy(object sender, System.EventArgs e) {
            if ((this.onOnDestroyEvent != null)) {
                this.onOnDestroyEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDeactivate(object sender, System.EventArgs e) {
            if ((this.onOnDeactivateEvent != null)) {
                this.onOnDeactivateEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the component's own key-press arguments through unchanged.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IDigiLiveCoreEvents_OnKeyPressEvent e) {
            if ((this.onOnKeyPressEvent != null)) {
                this.onOnKeyPressEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseEnter(object sender, System.EventArgs e) {
            if ((this.onOnMouseEnterEvent != null)) {
                this.onOnMouseEnterEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseLeave(object sender, System.EventArgs e) {
            if ((this.onOnMouseLeaveEvent != null)) {
                this.onOnMouseLeaveEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnPaint(object sender, System.EventArgs e) {
            if ((this.onOnPaintEvent != null)) {
                this.onOnPaintEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMatrixRemoveObject(object sender, IDigiLiveCoreEvents_OnMatrixRemoveObjectEvent e) {
            if ((this.onOnMatrixRemoveObjectEvent != null)) {
                this.onOnMatrixRemoveObjectEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMatrixRemoveObjects(object sender, System.EventArgs e) {
            if ((this.onOnMatrixRemoveObjectsEvent != null)) {
                this.onOnMatrixRemoveObjectsEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMatrixSpotSelected(object sender, IDigiLiveCoreEvents_OnMatrixSpotSelectedEvent e) {
            if ((this.onOnMatrixSpotSelectedEvent != null)) {
                this.onOnMatrixSpotSelectedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMatrixSpotDeselected(object sender, IDigiLiveCoreEvents_OnMatrixSpotDeselectedEvent e) {
            if ((this.onOnMatrixSpotDeselectedEvent != null)) {
                this.onOnMatrixSpotDeselectedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMatrixTimerOperation(object sender, IDigiLiveCoreEvents_OnMatrixTimerOperationEvent e) {
            if ((this.onOnMatrixTimerOperationEvent != null)) {
                this.onOnMatrixTimerOperationEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnPTZPatrolState(object sender, IDigiLiveCoreEvents_OnPTZPatrolStateEvent e) {
            if ((this.onOnPTZPatrolStateEvent != null)) {
                this.onOnPTZPatrolStateEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnPTZLockState(object sender, IDigiLiveCoreEvents_OnPTZLockStateEvent e) {
            if ((this.onOnPTZLockStateEvent != null)) {
                this.onOnPTZLockStateEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnPTZLockError(object sender, IDigiLiveCoreEvents_OnPTZLockErrorEvent e) {
            if ((this.onOnPTZLockErrorEvent != null)) {
                this.onOnPTZLockErrorEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Fired when a connection started by Connect finishes. This matters most when Connect was
        /// called without waiting.
        /// </summary>
        internal void RaiseOnOnConnectionComplete(object sender, System.EventArgs e) {
            if ((this.onOnConnectionCompleteEvent != null)) {
                this.onOnConnectionCompleteEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnSystemObjectUpdated(object sender, IDigiLiveCoreEvents_OnSystemObjectUpdatedEvent e) {
            if ((this.onOnSystemObjectUpdatedEvent != null)) {
                this.onOnSystemObjectUpdatedEvent(sender, e);
            }
        }

        /// <summary>
        /// Carries the component's connection status arguments. It can follow a Connect made with
        /// autoReconnect as the link changes.
        /// </summary>
        internal void RaiseOnOnConnectionStatus(object sender, IDigiLiveCoreEvents_OnConnectionStatusEvent e) {
            if ((this.onOnConnectionStatusEvent != null)) {
                this.onOnConnectionStatusEvent(sender, e);
            }
        }
    }
}
