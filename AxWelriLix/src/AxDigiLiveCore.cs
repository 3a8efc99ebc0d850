/*
 * Hosts a COM ActiveX control, identified by the CLSID in the attributes, as a Windows Forms
 * control so that .NET code can place it on a form and drive it. AxHost creates the COM object
 * from that CLSID, AttachInterfaces stores its typed IDigiLiveCore interface in ocx, and
 * CreateSink connects an event sink to the control's IDigiLiveCoreEvents connection point. Almost
 * every property and method checks that ocx is set, throws InvalidActiveXStateException if it is
 * not, and otherwise forwards the call and its result unchanged, so callers must wait until the
 * control has been created. The internal RaiseOn methods at the end turn incoming calls into
 * invocations of the public .NET events.
 */
namespace AxWelriLix {
    using stdole;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using WelriLix;
    
    
    [DesignTimeVisibleAttribute(true), ToolboxItemAttribute(true)]
    [AxHost.ClsidAttribute("{d161f057-0007-0002-0001-ac714e603002}")]
    public partial class AxDigiLiveCore : AxHost {
        
        /// <summary>
        /// Typed interface of the hosted COM control, assigned only in AttachInterfaces. It is null
        /// until then, or for good if the cast there failed, and the public members test it before
        /// each use.
        /// </summary>
        private IDigiLiveCore ocx;
        
        /// <summary>
        /// Sink object built around this wrapper in CreateSink and handed to the connection point
        /// as the receiver of the control's events. Keeping it in a field holds a managed reference
        /// to it for as long as the wrapper lives.
        /// </summary>
        private AxDigiLiveCoreEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection handle returned when the sink is advised in CreateSink; DetachSink calls
        /// Disconnect on it. It stays null if CreateSink hit an exception before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the same CLSID string as the ClsidAttribute to AxHost, which uses it to create
        /// the COM object. Nothing is attached yet at this point, so ocx stays null until AxHost
        /// calls AttachInterfaces.
        /// </summary>
        public AxDigiLiveCore() : 
                base("d161f057-0007-0002-0001-ac714e603002") {
        }
        
        /// <summary>
        /// Named CtlVisible because Control already defines Visible; this reads and writes the COM
        /// control's own Visible property. The property is hidden from the property grid and is
        /// never written into designer code, so it has to be set at runtime once the control
        /// exists.
        /// </summary>
        [BrowsableAttribute(false), DispIdAttribute(201), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlVisible {
            get {
                // Guard shared by the forwarding members: while ocx is null the access throws
                // InvalidActiveXStateException, which carries the member name and whether it was a
                // get, a set or a method call.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Visible;
            }
            set {
                // A set made before the control exists throws instead of being stored for later,
                // so early assignments are lost with an exception rather than being applied
                // afterwards.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Visible = value;
            }
        }
        
        /// <summary>
        /// With no Browsable attribute this one shows in the property grid, but Hidden
        /// serialization still keeps the designer from persisting it, so a value chosen there is
        /// not saved into generated code.
        /// </summary>
        [DispIdAttribute(202), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Prefixed like CtlVisible because Control already has AutoSize; it maps to the COM
        /// control's AutoSize and leaves the managed AutoSize alone.
        /// </summary>
        [DispIdAttribute(203), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Uses the type library's TxActiveFormBorderStyle enum and passes it through unchanged. No
        /// range check is done here, so an integer cast to an undefined enum value reaches the
        /// control as it is.
        /// </summary>
        [DispIdAttribute(204), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        
        /// <summary>
        /// DISPID -518 is the standard stock id for Caption. The string goes to the control
        /// unchanged, and the wrapper does no null or length check of its own.
        /// </summary>
        [DispIdAttribute(-518), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        
        /// <summary>
        /// Uses the stock back-colour id -501 under the name Color, so it does not override
        /// Control.BackColor. The COM side holds a 32-bit OLE colour, as the ComAliasName shows,
        /// which needs conversion in both directions.
        /// </summary>
        [DispIdAttribute(-501), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color Color {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converts the OLE value with AxHost.GetColorFromOleColor; for example 0x000000FF,
                // with red in the low byte, becomes an opaque colour with red 255, green 0 and
                // blue 0.
                return GetColorFromOleColor(this.ocx.Color);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converts back with AxHost.GetOleColorFromColor so the control receives its
                // native 32-bit colour form, not a .NET Color.
                this.ocx.Color = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Overrides Control.Font. The getter asks the COM control only when ocx exists and
        /// AxHost.PropsValid reports its properties usable, and otherwise falls back to base.Font,
        /// so unlike most members reading it never throws for a missing control.
        /// </summary>
        [DispIdAttribute(-512), BrowsableAttribute(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.IFontDisp")]
        public override System.Drawing.Font Font {
            get {
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    // get_Font returns an IFontDisp, which AxHost.GetFontFromIFont turns into a
                    // managed System.Drawing.Font.
                    return GetFontFromIFont(this.ocx.get_Font());
                }
                else {
                    return base.Font;
                }
            }
            set {
                // The font is converted to an IFontDisp first, so that the conversion happens
                // before any state changes.
                stdole.IFontDisp from = ((stdole.IFontDisp)(GetIFontFromFont(value)));
                // The base Font is updated even when ocx is null, so setting the font before
                // creation keeps the managed value and does not throw.
                base.Font = value;
                if ((this.ocx != null)) {
                    // let_Font is the by-value property put of the COM interface; the control
                    // receives the converted font only if it has already been created.
                    this.ocx.let_Font(from);
                }
            }
        }
        
        /// <summary>
        /// Boolean passed straight through to the COM control; hidden from designer serialization
        /// like the others, so it must be set in code.
        /// </summary>
        [DispIdAttribute(205), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        
        /// <summary>
        /// Integer forwarded unchanged; the wrapper makes no check for zero or negative values,
        /// leaving any validation to the control.
        /// </summary>
        [DispIdAttribute(206), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        
        /// <summary>
        /// Passes the TxPrintScale enum value through without translation or range checking.
        /// </summary>
        [DispIdAttribute(207), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        
        /// <summary>
        /// Plain forward of the control's Scaled flag, guarded like every other property.
        /// </summary>
        [DispIdAttribute(208), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Read-only: only a getter is declared, so assigning to it does not compile; the value is
        /// always read live from the control.
        /// </summary>
        [BrowsableAttribute(false), DispIdAttribute(209), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Active {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Active;
            }
        }
        
        /// <summary>
        /// Hidden from the property grid; reads and writes the COM control's DropTarget flag with
        /// no local copy kept.
        /// </summary>
        [DispIdAttribute(210), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), BrowsableAttribute(false)]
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
        
        /// <summary>
        /// The help file path string is forwarded as given; no path or existence check is done
        /// here.
        /// </summary>
        [BrowsableAttribute(false), DispIdAttribute(211), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        
        /// <summary>
        /// TxPopupMode enum passed through unchanged in both directions.
        /// </summary>
        [BrowsableAttribute(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(212)]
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
        
        /// <summary>
        /// Boolean forward to the control; nothing is cached on the managed side, so each read goes
        /// to COM.
        /// </summary>
        [DispIdAttribute(213), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), BrowsableAttribute(false)]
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
        
        /// <summary>
        /// Integer passed unchanged; the wrapper applies no bounds, so negative or very large
        /// values reach the control as is.
        /// </summary>
        [DispIdAttribute(214), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), BrowsableAttribute(false)]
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
        
        /// <summary>
        /// Forwards the control's DockSite flag, guarded against a missing control like the rest.
        /// </summary>
        [BrowsableAttribute(false), DispIdAttribute(215), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        
        /// <summary>
        /// Reads and writes the COM control's DoubleBuffered property through ocx rather than any
        /// managed painting setting.
        /// </summary>
        [BrowsableAttribute(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(216)]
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
        /// Read-only value taken from the control on every access.
        /// </summary>
        [BrowsableAttribute(false), DispIdAttribute(217), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AlignDisabled {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AlignDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AlignDisabled;
            }
        }
        
        /// <summary>
        /// Read-only; each read queries the control, so the result reflects its state at the moment
        /// of the call.
        /// </summary>
        [BrowsableAttribute(false), DispIdAttribute(218), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MouseInClient {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MouseInClient", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MouseInClient;
            }
        }
        
        /// <summary>
        /// Read-only count from the control; the wrapper does not cache or adjust it.
        /// </summary>
        [DispIdAttribute(219), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), BrowsableAttribute(false)]
        public virtual int VisibleDockClientCount {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VisibleDockClientCount;
            }
        }
        
        /// <summary>
        /// Forwarded in both directions with the usual null guard on ocx.
        /// </summary>
        [DispIdAttribute(220), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), BrowsableAttribute(false)]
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
        
        /// <summary>
        /// Boolean forward to the control's UseDockManager property.
        /// </summary>
        [DispIdAttribute(221), BrowsableAttribute(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Overrides Control.Enabled with the stock Enabled id -514. As with Font, the getter falls
        /// back to base.Enabled until ocx exists and PropsValid is true, so it never throws for a
        /// missing control.
        /// </summary>
        [BrowsableAttribute(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(-514)]
        public override bool Enabled {
            get {
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    return this.ocx.Enabled;
                }
                else {
                    return base.Enabled;
                }
            }
            set {
                // The base value is set first and always, so the host window's enabled state
                // changes even before creation, and the COM control is told only when ocx is set.
                base.Enabled = value;
                if ((this.ocx != null)) {
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// Read-only integer from the control, one of four Explicit values that share the same
        /// guard and forwarding.
        /// </summary>
        [BrowsableAttribute(false), DispIdAttribute(222), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ExplicitLeft {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ExplicitLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExplicitLeft;
            }
        }
        
        /// <summary>
        /// Read-only; forwarded the same way as ExplicitLeft.
        /// </summary>
        [DispIdAttribute(223), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), BrowsableAttribute(false)]
        public virtual int ExplicitTop {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ExplicitTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExplicitTop;
            }
        }
        
        /// <summary>
        /// Read-only; the value is whatever the control reports, with no conversion here.
        /// </summary>
        [BrowsableAttribute(false), DispIdAttribute(224), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ExplicitWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ExplicitWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExplicitWidth;
            }
        }
        
        /// <summary>
        /// Read-only; completes the Explicit group, each read being a separate COM call.
        /// </summary>
        [DispIdAttribute(225), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), BrowsableAttribute(false)]
        public virtual int ExplicitHeight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ExplicitHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExplicitHeight;
            }
        }
        
        /// <summary>
        /// Browsable boolean forwarded in both directions; Hidden serialization still keeps it out
        /// of designer code.
        /// </summary>
        [DispIdAttribute(226), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        
        /// <summary>
        /// Boolean forward to the control, with the same null guard on get and set.
        /// </summary>
        [DispIdAttribute(227), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Integer passed unchanged; the wrapper does no bounds check, so an out-of-range index is
        /// left for the control to handle.
        /// </summary>
        [DispIdAttribute(240), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Integer forwarded without translation; the wrapper neither validates nor maps style
        /// values.
        /// </summary>
        [DispIdAttribute(241), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Boolean forward, set and read directly on the control.
        /// </summary>
        [DispIdAttribute(276), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// String forwarded as given; the wrapper does not check its format.
        /// </summary>
        [DispIdAttribute(294), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LanguageID {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LanguageID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LanguageID;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LanguageID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LanguageID = value;
            }
        }
        
        /// <summary>
        /// Boolean forward to the control's MatrixSelectable property.
        /// </summary>
        [DispIdAttribute(297), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MatrixSelectable {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MatrixSelectable", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MatrixSelectable;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MatrixSelectable", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MatrixSelectable = value;
            }
        }
        
        /// <summary>
        /// Public events for .NET subscribers. A handler runs only when the matching internal
        /// RaiseOn method is called; events with no payload use plain EventHandler, the others use
        /// the type library's delegate types.
        /// </summary>
        public event System.EventHandler OnActivate;
        
        public event System.EventHandler OnClick;
        
        public event System.EventHandler OnCreate;
        
        public event System.EventHandler OnDblClick;
        
        public event System.EventHandler OnDestroy;
        
        public event System.EventHandler OnDeactivate;
        
        /// <summary>
        /// First event with its own argument type; the argument object given to RaiseOnOnKeyPress
        /// reaches handlers unchanged.
        /// </summary>
        public event IDigiLiveCoreEvents_OnKeyPressEventHandler OnKeyPress;
        
        public event System.EventHandler OnMouseEnter;
        
        public event System.EventHandler OnMouseLeave;
        
        public event System.EventHandler OnPaint;
        
        /// <summary>
        /// Carries an argument object of its own, unlike the plural OnMatrixRemoveObjects event,
        /// which uses plain EventArgs.
        /// </summary>
        public event IDigiLiveCoreEvents_OnMatrixRemoveObjectEventHandler OnMatrixRemoveObject;
        
        public event System.EventHandler OnMatrixRemoveObjects;
        
        public event IDigiLiveCoreEvents_OnMatrixSpotSelectedEventHandler OnMatrixSpotSelected;
        
        public event IDigiLiveCoreEvents_OnMatrixSpotDeselectedEventHandler OnMatrixSpotDeselected;
        
        public event IDigiLiveCoreEvents_OnMatrixTimerOperationEventHandler OnMatrixTimerOperation;
        
        public event IDigiLiveCoreEvents_OnPTZPatrolStateEventHandler OnPTZPatrolState;
        
        public event IDigiLiveCoreEvents_OnPTZLockStateEventHandler OnPTZLockState;
        
        public event IDigiLiveCoreEvents_OnPTZLockErrorEventHandler OnPTZLockError;
        
        /// <summary>
        /// Plain EventHandler with no payload, while OnConnectionStatus below carries its own
        /// argument type.
        /// </summary>
        public event System.EventHandler OnConnectionComplete;
        
        public event IDigiLiveCoreEvents_OnSystemObjectUpdatedEventHandler OnSystemObjectUpdated;
        
        public event IDigiLiveCoreEvents_OnConnectionStatusEventHandler OnConnectionStatus;
        
        public event IDigiLiveCoreEvents_OnCameraPrivacyModeStateEventHandler OnCameraPrivacyModeState;
        
        public event IDigiLiveCoreEvents_OnPTZUsageEventHandler OnPTZUsage;
        
        /// <summary>
        /// Returns the count the control reports for index; the wrapper passes index through
        /// without range checking.
        /// </summary>
        public virtual int GetCameraMediaProfilesCount(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCameraMediaProfilesCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetCameraMediaProfilesCount(index);
            return retVal;
        }
        
        /// <summary>
        /// Exposed with an out parameter even though the COM call takes the string by ref.
        /// </summary>
        public virtual bool GetCameraMediaProfileName(int index, int profileIndex, out string profileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCameraMediaProfileName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // C# requires a ref argument to be definitely assigned, so profileName starts as null;
            // if the control does not write it, the caller gets null together with the returned
            // flag.
            profileName = null;
            bool retVal = this.ocx.GetCameraMediaProfileName(index, profileIndex, ref profileName);
            return retVal;
        }
        
        /// <summary>
        /// Returns the control's string unchanged; no null check is done on the result.
        /// </summary>
        public virtual string GetCameraActiveMediaProfile(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCameraActiveMediaProfile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetCameraActiveMediaProfile(index);
            return retVal;
        }
        
        /// <summary>
        /// The profile name is passed as given; the bool result comes straight back from the
        /// control.
        /// </summary>
        public virtual bool SetCameraActiveMediaProfile(int index, string mediaProfile) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetCameraActiveMediaProfile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SetCameraActiveMediaProfile(index, mediaProfile);
            return retVal;
        }
        
        /// <summary>
        /// Returns the control's success flag unchanged; no recording state is tracked in the
        /// wrapper.
        /// </summary>
        public virtual bool StartLocalRecording(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StartLocalRecording", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.StartLocalRecording(index);
            return retVal;
        }
        
        /// <summary>
        /// Counterpart of StartLocalRecording with the same parameter, guard and pass-through
        /// result.
        /// </summary>
        public virtual bool StopLocalRecording(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StopLocalRecording", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.StopLocalRecording(index);
            return retVal;
        }
        
        /// <summary>
        /// All three integers go to the control unvalidated, and its bool result is returned as is.
        /// </summary>
        public virtual bool PTZPatrol(int index, int operation, int patrol) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZPatrol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.PTZPatrol(index, operation, patrol);
            return retVal;
        }
        
        /// <summary>
        /// Count the control reports; pair it with GetServer by index, which the wrapper does not
        /// bound-check.
        /// </summary>
        public virtual int GetServerCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetServerCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetServerCount();
            return retVal;
        }
        
        public virtual bool GetServer(int index, out WelriLix.TxServer server) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The out struct is passed directly to the COM call, so whatever the control writes is
            // what the caller sees; the bool result is the only success indication.
            bool retVal = this.ocx.GetServer(index, out server);
            return retVal;
        }
        
        public virtual WelriLix.TxUserRights GetUserRights() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetUserRights", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the TxUserRights value from the control without interpretation.
            WelriLix.TxUserRights retVal = this.ocx.GetUserRights();
            return retVal;
        }
        
        public virtual bool MatrixDeleteScreenView(int screenStyle, string name, WelriLix.TxScreenViewVisibility visibility) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MatrixDeleteScreenView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards the style, name and visibility unchanged and returns the control's bool.
            bool retVal = this.ocx.MatrixDeleteScreenView(screenStyle, name, visibility);
            return retVal;
        }
        
        public virtual string GetMatrixCurrentScreenViewData() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMatrixCurrentScreenViewData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // String data from the control, returned unchanged.
            string retVal = this.ocx.GetMatrixCurrentScreenViewData();
            return retVal;
        }
        
        public virtual bool GetConfig(int config, out object value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The value comes back as object, marshalled from a COM VARIANT, so callers must cast
            // it themselves; config is an integer id that is not checked here.
            bool retVal = this.ocx.GetConfig(config, out value);
            return retVal;
        }
        
        public virtual bool SetConfig(int config, object value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Value is passed as object and marshalled to a VARIANT by COM interop; the returned
            // bool is the only result.
            bool retVal = this.ocx.SetConfig(config, value);
            return retVal;
        }
        
        public virtual void SetContextMenus(int objectType, int menus) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetContextMenus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // No return value, so the wrapper offers no feedback; both integers are forwarded
            // unchanged.
            this.ocx.SetContextMenus(objectType, menus);
        }
        
        public virtual int GetContextMenus(int objectType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetContextMenus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the control's integer for the given object type unchanged.
            int retVal = this.ocx.GetContextMenus(objectType);
            return retVal;
        }
        
        public virtual int SetPTZVisualJoystick(int index, bool active) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetPTZVisualJoystick", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The setter returns an int while GetPTZVisualJoystick returns a bool; both results
            // come straight from the control.
            int retVal = this.ocx.SetPTZVisualJoystick(index, active);
            return retVal;
        }
        
        public virtual bool GetPTZVisualJoystick(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPTZVisualJoystick", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Boolean read from the control for the given index.
            bool retVal = this.ocx.GetPTZVisualJoystick(index);
            return retVal;
        }
        
        public virtual void SetPTZControlType(int index, int controlType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetPTZControlType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Void call; a rejected value can only surface as an exception from the COM call
            // itself.
            this.ocx.SetPTZControlType(index, controlType);
        }
        
        public virtual bool PTZAvailable(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZAvailable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the control's bool unchanged; the wrapper keeps no PTZ state.
            bool retVal = this.ocx.PTZAvailable(index);
            return retVal;
        }
        
        public virtual bool GetPTZControlType(int index, out int controlType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPTZControlType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Two results: the bool return and the controlType written through out, both provided
            // by the control.
            bool retVal = this.ocx.GetPTZControlType(index, out controlType);
            return retVal;
        }
        
        public virtual bool AutoPTZPatrolActive(int index, out bool active) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AutoPTZPatrolActive", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The bool return and the out flag both come from the control; the wrapper does not
            // combine them.
            bool retVal = this.ocx.AutoPTZPatrolActive(index, out active);
            return retVal;
        }
        
        public virtual int GetPTZPatrolSchemeCount(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPTZPatrolSchemeCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Count reported by the control; used with GetPTZPatrolScheme's second index, which is
            // not checked against it here.
            int retVal = this.ocx.GetPTZPatrolSchemeCount(index);
            return retVal;
        }
        
        public virtual bool GetPTZPatrolScheme(int index, int pTZPatrolIndex, out WelriLix.TxPTZPatrolScheme pTZPatrol) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPTZPatrolScheme", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The out struct is filled directly by the COM call, and the bool result tells whether
            // the lookup succeeded.
            bool retVal = this.ocx.GetPTZPatrolScheme(index, pTZPatrolIndex, out pTZPatrol);
            return retVal;
        }
        
        public virtual void GetVersion(out WelriLix.TxVersion version) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Void method whose only output is the TxVersion struct written through out.
            this.ocx.GetVersion(out version);
        }
        
        public virtual bool SaveSnapshot(int index, int format, string filePath) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveSnapshot", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The file path is passed as given, with no existence or format check; success is the
            // control's bool.
            bool retVal = this.ocx.SaveSnapshot(index, format, filePath);
            return retVal;
        }
        
        public virtual int PTZContinuousSupport(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZContinuousSupport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Integer support value from the control, returned without interpretation.
            int retVal = this.ocx.PTZContinuousSupport(index);
            return retVal;
        }
        
        public virtual WelriLix.TxScreenViewVisibility GetMatrixCurrentScreenViewVisibility() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMatrixCurrentScreenViewVisibility", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the visibility enum the control reports for the current view.
            WelriLix.TxScreenViewVisibility retVal = this.ocx.GetMatrixCurrentScreenViewVisibility();
            return retVal;
        }
        
        public virtual string GetMatrixMainScreenViewName() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMatrixMainScreenViewName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // String from the control, returned unchanged and possibly null.
            string retVal = this.ocx.GetMatrixMainScreenViewName();
            return retVal;
        }
        
        public virtual WelriLix.TxScreenViewVisibility GetMatrixMainScreenViewVisibility() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMatrixMainScreenViewVisibility", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Enum reported by the control for the main view, returned as is.
            WelriLix.TxScreenViewVisibility retVal = this.ocx.GetMatrixMainScreenViewVisibility();
            return retVal;
        }
        
        public virtual string GetMatrixMainScreenViewData() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMatrixMainScreenViewData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Main view data string, returned unchanged.
            string retVal = this.ocx.GetMatrixMainScreenViewData();
            return retVal;
        }
        
        public virtual bool SetCameraPrivacyMode(int index, bool privacyMode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetCameraPrivacyMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards the flag and returns the control's bool; nothing in this method raises
            // OnCameraPrivacyModeState.
            bool retVal = this.ocx.SetCameraPrivacyMode(index, privacyMode);
            return retVal;
        }
        
        public virtual bool GetCameraPrivacyMode(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCameraPrivacyMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Boolean read from the control for the given index.
            bool retVal = this.ocx.GetCameraPrivacyMode(index);
            return retVal;
        }
        
        public virtual bool GetMap(int index, out WelriLix.TxMap map) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Used with GetMapCount; the out struct and the bool result both come from the
            // control.
            bool retVal = this.ocx.GetMap(index, out map);
            return retVal;
        }
        
        public virtual int GetMatrixSpotCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMatrixSpotCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Count reported by the control; the wrapper does not cache it, so each call goes to
            // COM.
            int retVal = this.ocx.GetMatrixSpotCount();
            return retVal;
        }
        
        public virtual bool GetMatrixObject(int index, out WelriLix.TxMatrixObject matrixObject) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMatrixObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Index is not checked against GetMatrixSpotCount here; the bool result tells whether
            // the control filled matrixObject.
            bool retVal = this.ocx.GetMatrixObject(index, out matrixObject);
            return retVal;
        }
        
        public virtual bool MatrixAddObject(int objectType, string server, string name, int spot) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MatrixAddObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All four arguments go to the control unchanged, and its bool result is returned.
            bool retVal = this.ocx.MatrixAddObject(objectType, server, name, spot);
            return retVal;
        }
        
        public virtual void MatrixRemoveObject(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MatrixRemoveObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Void call; nothing in this method raises OnMatrixRemoveObject.
            this.ocx.MatrixRemoveObject(index);
        }
        
        public virtual void MatrixLoadScreenView(string viewName, WelriLix.TxScreenViewVisibility visibility) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MatrixLoadScreenView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Void; name and visibility are forwarded as given, with no null check on viewName.
            this.ocx.MatrixLoadScreenView(viewName, visibility);
        }
        
        public virtual void MatrixRemoveObjects() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MatrixRemoveObjects", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Void call with no arguments; nothing in this method raises OnMatrixRemoveObjects.
            this.ocx.MatrixRemoveObjects();
        }
        
        public virtual int MatrixSaveScreenView(string name, WelriLix.TxScreenViewVisibility visibility, string data, int saveType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MatrixSaveScreenView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the control's integer result; name, visibility, data and saveType are passed
            // unchanged.
            int retVal = this.ocx.MatrixSaveScreenView(name, visibility, data, saveType);
            return retVal;
        }
        
        public virtual void MatrixTimer(int command) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MatrixTimer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Void; the integer command is not validated by the wrapper.
            this.ocx.MatrixTimer(command);
        }
        
        public virtual string GetMatrixCurrentScreenViewName() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMatrixCurrentScreenViewName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the control's string unchanged.
            string retVal = this.ocx.GetMatrixCurrentScreenViewName();
            return retVal;
        }
        
        public virtual int PTZSupport(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZSupport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Integer from the control, returned without interpretation.
            int retVal = this.ocx.PTZSupport(index);
            return retVal;
        }
        
        public virtual int PTZSimple(int index, int operation, int speed) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZSimple", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Operation and speed go through unvalidated; the int result comes from the control.
            int retVal = this.ocx.PTZSimple(index, operation, speed);
            return retVal;
        }
        
        public virtual int PTZRelative(int index, int operation, int value, int speed) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZRelative", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same shape as PTZAbsolute: four integers forwarded as given and the control's int
            // returned.
            int retVal = this.ocx.PTZRelative(index, operation, value, speed);
            return retVal;
        }
        
        public virtual int PTZAbsolute(int index, int operation, int value, int speed) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZAbsolute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards the four integers unchanged; no clamping of value or speed is done here.
            int retVal = this.ocx.PTZAbsolute(index, operation, value, speed);
            return retVal;
        }
        
        public virtual int PTZContinuous(int index, int pan, int tilt, int zoom, int focus, int iris) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZContinuous", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The five axis values are forwarded as given, with no range check, and the control's
            // int is returned.
            int retVal = this.ocx.PTZContinuous(index, pan, tilt, zoom, focus, iris);
            return retVal;
        }
        
        public virtual int PTZAutoFocus(int index, int operation) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZAutoFocus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Integer operation passed through; the result is the control's int.
            int retVal = this.ocx.PTZAutoFocus(index, operation);
            return retVal;
        }
        
        public virtual int PTZAutoIris(int index, int operation) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZAutoIris", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same pattern as PTZAutoFocus, with a separate COM method.
            int retVal = this.ocx.PTZAutoIris(index, operation);
            return retVal;
        }
        
        public virtual int PTZMenuControl(int index, int operation) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZMenuControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Operation forwarded unchanged; the int result is returned as is.
            int retVal = this.ocx.PTZMenuControl(index, operation);
            return retVal;
        }
        
        public virtual int PTZCallPattern(int index, int pattern) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZCallPattern", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Pattern number is not checked here; the control decides what it accepts.
            int retVal = this.ocx.PTZCallPattern(index, pattern);
            return retVal;
        }
        
        public virtual int PTZCallPreset(int index, int preset, int speed) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZCallPreset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Preset and speed forwarded unchanged; the int result comes from the control.
            int retVal = this.ocx.PTZCallPreset(index, preset, speed);
            return retVal;
        }
        
        public virtual int PTZSetPreset(int index, int preset, string description) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZSetPreset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Description string passed as given, along with the preset number; no validation
            // here.
            int retVal = this.ocx.PTZSetPreset(index, preset, description);
            return retVal;
        }
        
        public virtual int PTZWiper(int index, int operation) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZWiper", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Integer operation forwarded; the int result is returned unchanged.
            int retVal = this.ocx.PTZWiper(index, operation);
            return retVal;
        }
        
        public virtual int PTZAuxiliary(int index, int operation, int value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZAuxiliary", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All three integers forwarded unchanged; the count from GetPTZAuxiliaryCount is not
            // consulted.
            int retVal = this.ocx.PTZAuxiliary(index, operation, value);
            return retVal;
        }
        
        public virtual int GetPTZPresetCount(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPTZPresetCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Count from the control; pair it with GetPTZPreset's presetIndex.
            int retVal = this.ocx.GetPTZPresetCount(index);
            return retVal;
        }
        
        public virtual bool GetPTZPreset(int index, int presetIndex, out WelriLix.TxPreset preset) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPTZPreset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The out TxPreset is written by the control, and the bool result tells whether it
            // succeeded.
            bool retVal = this.ocx.GetPTZPreset(index, presetIndex, out preset);
            return retVal;
        }
        
        public virtual int GetPTZAuxiliaryCount(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPTZAuxiliaryCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Auxiliary count from the control, used with GetPTZAuxiliary.
            int retVal = this.ocx.GetPTZAuxiliaryCount(index);
            return retVal;
        }
        
        public virtual bool GetPTZAuxiliary(int index, int auxiliaryIndex, out WelriLix.TxPTZAuxiliary auxiliary) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPTZAuxiliary", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The out struct comes straight from the COM call; the bool return is the success
            // flag.
            bool retVal = this.ocx.GetPTZAuxiliary(index, auxiliaryIndex, out auxiliary);
            return retVal;
        }
        
        /// <summary>
        /// Returns the control's bool; nothing in this method raises OnPTZLockState or
        /// OnPTZLockError.
        /// </summary>
        public virtual bool PTZLock(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PTZLock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.PTZLock(index);
            return retVal;
        }
        
        public virtual bool Connect(string connectionString, int objectTypes, bool autoReconnect, bool waitForConnection) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All four arguments, including the connection string, go to the control unchanged,
            // and its bool result is returned.
            bool retVal = this.ocx.Connect(connectionString, objectTypes, autoReconnect, waitForConnection);
            return retVal;
        }
        
        public virtual void Disconnect() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Disconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Void call; any failure can only show up as an exception from the COM call.
            this.ocx.Disconnect();
        }
        
        public virtual int GetScreenStyleCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetScreenStyleCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Count from the control; pair it with GetScreenStyle by index.
            int retVal = this.ocx.GetScreenStyleCount();
            return retVal;
        }
        
        public virtual bool GetScreenStyle(int index, out WelriLix.TxScreenStyle screenStyle) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetScreenStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The out struct is written by the control and the bool result reports success.
            bool retVal = this.ocx.GetScreenStyle(index, out screenStyle);
            return retVal;
        }
        
        public virtual int GetScreenViewCount(int screenStyleID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetScreenViewCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Count for the given style id, returned unchanged.
            int retVal = this.ocx.GetScreenViewCount(screenStyleID);
            return retVal;
        }
        
        public virtual bool GetScreenView(int screenStyleID, int index, out WelriLix.TxScreenView screenView) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetScreenView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The COM call takes the struct by ref, so it must be definitely assigned first; a
            // zeroed default is what the caller receives if the control leaves it untouched.
            screenView = default(WelriLix.TxScreenView);
            bool retVal = this.ocx.GetScreenView(screenStyleID, index, ref screenView);
            return retVal;
        }
        
        public virtual int GetCameraCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCameraCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Camera count from the control; pair it with GetCamera by index.
            int retVal = this.ocx.GetCameraCount();
            return retVal;
        }
        
        public virtual bool GetCamera(int index, out WelriLix.TxCamera camera) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCamera", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Index is not checked against GetCameraCount here; the out struct and the bool come
            // from the control.
            bool retVal = this.ocx.GetCamera(index, out camera);
            return retVal;
        }
        
        public virtual int GetMapCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMapCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Map count from the control, used with GetMap.
            int retVal = this.ocx.GetMapCount();
            return retVal;
        }
        
        /// <summary>
        /// AxHost override for hooking up events: it builds the sink around this wrapper and
        /// advises it on the control's IDigiLiveCoreEvents connection point.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxDigiLiveCoreEventMulticaster(this);
                // ocx is passed as the event source, so this relies on ocx already holding the
                // interface. If any step throws, the empty catch drops the exception, no events
                // will arrive, and cookie may stay null.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(WelriLix.IDigiLiveCoreEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost override for unhooking events: Disconnect unadvises the sink. Any exception is
        /// swallowed, including the NullReferenceException raised when CreateSink never set cookie,
        /// so teardown continues.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost override that takes the created COM object from GetOcx and casts it to
        /// IDigiLiveCore.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // If the cast throws, the catch drops the exception and ocx stays null, after
                // which each guarded member throws InvalidActiveXStateException rather than an
                // invalid cast error.
                this.ocx = ((WelriLix.IDigiLiveCore)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Internal entry point that invokes OnActivate with the given sender and arguments; the
        /// null check turns the call into a no-op when nobody is subscribed.
        /// </summary>
        internal void RaiseOnOnActivate(object sender, System.EventArgs e) {
            if ((this.OnActivate != null)) {
                this.OnActivate(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnClick with the given sender and arguments unchanged; with no handlers nothing
        /// happens.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e) {
            if ((this.OnClick != null)) {
                this.OnClick(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for OnCreate: the null test prevents a NullReferenceException when no
        /// handler is subscribed.
        /// </summary>
        internal void RaiseOnOnCreate(object sender, System.EventArgs e) {
            if ((this.OnCreate != null)) {
                this.OnCreate(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards to OnDblClick subscribers; the sender is whatever the caller passes, not
        /// necessarily this control.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e) {
            if ((this.OnDblClick != null)) {
                this.OnDblClick(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnDestroy handlers, if there are any, with the arguments unchanged.
        /// </summary>
        internal void RaiseOnOnDestroy(object sender, System.EventArgs e) {
            if ((this.OnDestroy != null)) {
                this.OnDestroy(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards to OnDeactivate subscribers; with none registered the call does nothing.
        /// </summary>
        internal void RaiseOnOnDeactivate(object sender, System.EventArgs e) {
            if ((this.OnDeactivate != null)) {
                this.OnDeactivate(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the typed key-press argument object through to OnKeyPress handlers as received.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IDigiLiveCoreEvents_OnKeyPressEvent e) {
            if ((this.OnKeyPress != null)) {
                this.OnKeyPress(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnMouseEnter handlers when at least one is subscribed.
        /// </summary>
        internal void RaiseOnOnMouseEnter(object sender, System.EventArgs e) {
            if ((this.OnMouseEnter != null)) {
                this.OnMouseEnter(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards to OnMouseLeave subscribers, skipping the call when there are none.
        /// </summary>
        internal void RaiseOnOnMouseLeave(object sender, System.EventArgs e) {
            if ((this.OnMouseLeave != null)) {
                this.OnMouseLeave(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnPaint handlers with the given sender and EventArgs.
        /// </summary>
        internal void RaiseOnOnPaint(object sender, System.EventArgs e) {
            if ((this.OnPaint != null)) {
                this.OnPaint(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the typed remove-object argument through to OnMatrixRemoveObject subscribers.
        /// </summary>
        internal void RaiseOnOnMatrixRemoveObject(object sender, IDigiLiveCoreEvents_OnMatrixRemoveObjectEvent e) {
            if ((this.OnMatrixRemoveObject != null)) {
                this.OnMatrixRemoveObject(sender, e);
            }
        }
        
        /// <summary>
        /// Plain EventArgs variant for the removal of all objects; a no-op without handlers.
        /// </summary>
        internal void RaiseOnOnMatrixRemoveObjects(object sender, System.EventArgs e) {
            if ((this.OnMatrixRemoveObjects != null)) {
                this.OnMatrixRemoveObjects(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the spot-selected argument object unchanged to OnMatrixSpotSelected handlers.
        /// </summary>
        internal void RaiseOnOnMatrixSpotSelected(object sender, IDigiLiveCoreEvents_OnMatrixSpotSelectedEvent e) {
            if ((this.OnMatrixSpotSelected != null)) {
                this.OnMatrixSpotSelected(sender, e);
            }
        }
        
        /// <summary>
        /// Counterpart of the selected case, raising OnMatrixSpotDeselected with its own argument
        /// type.
        /// </summary>
        internal void RaiseOnOnMatrixSpotDeselected(object sender, IDigiLiveCoreEvents_OnMatrixSpotDeselectedEvent e) {
            if ((this.OnMatrixSpotDeselected != null)) {
                this.OnMatrixSpotDeselected(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the timer-operation argument through to OnMatrixTimerOperation subscribers.
        /// </summary>
        internal void RaiseOnOnMatrixTimerOperation(object sender, IDigiLiveCoreEvents_OnMatrixTimerOperationEvent e) {
            if ((this.OnMatrixTimerOperation != null)) {
                this.OnMatrixTimerOperation(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the patrol-state argument object unchanged to OnPTZPatrolState handlers.
        /// </summary>
        internal void RaiseOnOnPTZPatrolState(object sender, IDigiLiveCoreEvents_OnPTZPatrolStateEvent e) {
            if ((this.OnPTZPatrolState != null)) {
                this.OnPTZPatrolState(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnPTZLockState handlers with the typed argument as received.
        /// </summary>
        internal void RaiseOnOnPTZLockState(object sender, IDigiLiveCoreEvents_OnPTZLockStateEvent e) {
            if ((this.OnPTZLockState != null)) {
                this.OnPTZLockState(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the lock-error argument to OnPTZLockError subscribers; nothing is raised
        /// without them.
        /// </summary>
        internal void RaiseOnOnPTZLockError(object sender, IDigiLiveCoreEvents_OnPTZLockErrorEvent e) {
            if ((this.OnPTZLockError != null)) {
                this.OnPTZLockError(sender, e);
            }
        }
        
        /// <summary>
        /// Plain EventArgs notification for OnConnectionComplete; a no-op when nobody listens.
        /// </summary>
        internal void RaiseOnOnConnectionComplete(object sender, System.EventArgs e) {
            if ((this.OnConnectionComplete != null)) {
                this.OnConnectionComplete(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the system-object-updated argument through unchanged to OnSystemObjectUpdated
        /// handlers.
        /// </summary>
        internal void RaiseOnOnSystemObjectUpdated(object sender, IDigiLiveCoreEvents_OnSystemObjectUpdatedEvent e) {
            if ((this.OnSystemObjectUpdated != null)) {
                this.OnSystemObjectUpdated(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the connection-status argument object to OnConnectionStatus subscribers.
        /// </summary>
        internal void RaiseOnOnConnectionStatus(object sender, IDigiLiveCoreEvents_OnConnectionStatusEvent e) {
            if ((this.OnConnectionStatus != null)) {
                this.OnConnectionStatus(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnCameraPrivacyModeState handlers with the typed argument as received.
        /// </summary>
        internal void RaiseOnOnCameraPrivacyModeState(object sender, IDigiLiveCoreEvents_OnCameraPrivacyModeStateEvent e) {
            if ((this.OnCameraPrivacyModeState != null)) {
                this.OnCameraPrivacyModeState(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the usage argument to OnPTZUsage subscribers; like every RaiseOn method, it
        /// does nothing when none are registered.
        /// </summary>
        internal void RaiseOnOnPTZUsage(object sender, IDigiLiveCoreEvents_OnPTZUsageEvent e) {
            if ((this.OnPTZUsage != null)) {
                this.OnPTZUsage(sender, e);
            }
        }
    }
}
