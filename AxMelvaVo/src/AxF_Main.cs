/*
 * Wraps a COM ActiveX form control so it can be placed on a Windows Forms surface, exposing its
 * properties as .NET properties and its events as .NET events. AxHost creates the COM object from
 * the class id and then calls AttachInterfaces, which casts it to MelvaVo.IF_Main and stores it in
 * ocx; every property accessor reads or writes through that one field. CreateSink registers an
 * AxF_MainEventMulticaster on the control's MelvaVo.IF_MainEvents connection point, DetachSink
 * disconnects it, and the internal RaiseOn methods fire the public events. Until ocx is set, most
 * accessors throw InvalidActiveXStateException, while Font and Enabled fall back to the values
 * held by the base control.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing;
namespace AxMelvaVo
{
	/// <summary>
	/// The GUID in Clsid and the string passed to the base constructor must name the same COM
	/// class; if only one changes, the designer and the runtime would look for different objects.
	/// </summary>
	[ ToolboxItem (true)
		,AxHost.Clsid("{d161f057-0007-0002-0001-ac714e603003}")
		,DesignTimeVisible (true)]
	public class AxF_Main : AxHost
	{
		/// <summary>
		/// Typed COM interface of the hosted control, set only in AttachInterfaces; null before the
		/// control is created or if the cast failed, which is the state every accessor checks
		/// first.
		/// </summary>
		private MelvaVo.IF_Main  ocx ;
		/// <summary>
		/// Sink object handed to the COM connection point; it is kept in a field so it stays
		/// referenced for as long as the connection exists.
		/// </summary>
		private AxF_MainEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Handle for the event connection made in CreateSink; DetachSink uses it to disconnect,
		/// and it stays null if CreateSink failed.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		public AxF_Main() : base("d161f057-0007-0002-0001-ac714e603003")
		{
		}
		/// <summary>
		/// DesignerSerializationVisibility.Hidden keeps the designer from writing this value into
		/// generated code, which matters because the getter throws whenever ocx is still null.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(201)]
		[Browsable(false)]
		public virtual bool CtlVisible
		{
			// Exposed as CtlVisible rather than Visible because Control already defines a Visible
			// property; this one reads and writes the COM control's own Visible flag.
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet); return (bool)ocx.Visible ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet); ocx.Visible = value ; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(202)]
		public virtual bool AutoScroll
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertyGet); return (bool)ocx.AutoScroll ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertySet); ocx.AutoScroll = value ; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(203)]
		public virtual bool CtlAutoSize
		{
			// Same renaming as CtlVisible: Control already has AutoSize, so the COM control's
			// AutoSize is surfaced under another name.
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet); return (bool)ocx.AutoSize ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet); ocx.AutoSize = value ; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(204)]
		public virtual MelvaVo.TxActiveFormBorderStyle AxBorderStyle
		{
			// The COM value is cast to the TxActiveFormBorderStyle enum, so the caller gets the
			// typed enum rather than a raw number.
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertyGet); return (MelvaVo.TxActiveFormBorderStyle)ocx.AxBorderStyle ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertySet); ocx.AxBorderStyle = value ; }
		}
		/// <summary>
		/// A negative DispId is a standard OLE stock-property ID rather than one from the control's
		/// own numbering; the value must match the COM interface for late-bound calls to reach this
		/// property.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-518)]
		public virtual string Caption
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet); return (string)ocx.Caption ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet); ocx.Caption = value ; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-501)]
		[ComAliasName("System.UInt32")]
		public virtual Color Color
		{
			// The COM side stores the colour as an unsigned OLE colour value, as the UInt32 alias
			// says; GetColorFromOleColor turns it into a System.Drawing.Color for callers.
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet); return GetColorFromOleColor(ocx.Color); }
			// Converts in the other direction before assigning, so the COM control never receives
			// a .NET Color object.
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet); ocx.Color = GetOleColorFromColor(value); }
		}
		/// <summary>
		/// Font overrides the base property instead of throwing on a null ocx, so the designer and
		/// layout code can read it before the COM object exists.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-512)]
		[ComAliasName ("stdole.IFontDisp")]
		[Browsable(true)]
		public override  System.Drawing.Font Font
		{
			// Reads from the COM font only when ocx is attached and PropsValid() reports the
			// properties usable; otherwise it returns the font held by the base control, so a font
			// set early is still returned.
			get { if (ocx != null && PropsValid()) return GetFontFromIFont((stdole.IFontDisp)ocx.get_Font()); else return (System.Drawing.Font)base.Font; }
			// The value is converted to an IFontDisp first and stored on the base control before
			// being pushed to COM; when ocx is null only the base copy is kept.
			set { stdole.IFontDisp IFontTemp = (stdole.IFontDisp)GetIFontFromFont(value); base.Font = value; if (ocx != null) { ocx.let_Font( IFontTemp);} }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(205)]
		public virtual bool KeyPreview
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertyGet); return (bool)ocx.KeyPreview ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertySet); ocx.KeyPreview = value ; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(206)]
		public virtual int PixelsPerInch
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertyGet); return (int)ocx.PixelsPerInch ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertySet); ocx.PixelsPerInch = value ; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(207)]
		public virtual MelvaVo.TxPrintScale PrintScale
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertyGet); return (MelvaVo.TxPrintScale)ocx.PrintScale ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertySet); ocx.PrintScale = value ; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(208)]
		public virtual bool Scaled
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertyGet); return (bool)ocx.Scaled ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertySet); ocx.Scaled = value ; }
		}
		/// <summary>
		/// Browsable(false) hides this from the property grid; like the other hidden properties it
		/// stays available from code.
		/// </summary>
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(209)]
		public virtual bool Active
		{
			// Getter only: the wrapper gives callers no way to set Active.
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet); return (bool)ocx.Active ; }
		}
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(210)]
		public virtual bool DropTarget
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertyGet); return (bool)ocx.DropTarget ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertySet); ocx.DropTarget = value ; }
		}
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(211)]
		public virtual string HelpFile
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertyGet); return (string)ocx.HelpFile ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertySet); ocx.HelpFile = value ; }
		}
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(212)]
		public virtual MelvaVo.TxPopupMode PopupMode
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("PopupMode", AxHost.ActiveXInvokeKind.PropertyGet); return (MelvaVo.TxPopupMode)ocx.PopupMode ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("PopupMode", AxHost.ActiveXInvokeKind.PropertySet); ocx.PopupMode = value ; }
		}
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(213)]
		public virtual bool ScreenSnap
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ScreenSnap", AxHost.ActiveXInvokeKind.PropertyGet); return (bool)ocx.ScreenSnap ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ScreenSnap", AxHost.ActiveXInvokeKind.PropertySet); ocx.ScreenSnap = value ; }
		}
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(214)]
		public virtual int SnapBuffer
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("SnapBuffer", AxHost.ActiveXInvokeKind.PropertyGet); return (int)ocx.SnapBuffer ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("SnapBuffer", AxHost.ActiveXInvokeKind.PropertySet); ocx.SnapBuffer = value ; }
		}
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(215)]
		public virtual bool DockSite
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("DockSite", AxHost.ActiveXInvokeKind.PropertyGet); return (bool)ocx.DockSite ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("DockSite", AxHost.ActiveXInvokeKind.PropertySet); ocx.DockSite = value ; }
		}
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(216)]
		public virtual bool DoubleBuffered
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet); return (bool)ocx.DoubleBuffered ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet); ocx.DoubleBuffered = value ; }
		}
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(217)]
		public virtual bool AlignDisabled
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("AlignDisabled", AxHost.ActiveXInvokeKind.PropertyGet); return (bool)ocx.AlignDisabled ; }
		}
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(218)]
		public virtual bool MouseInClient
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("MouseInClient", AxHost.ActiveXInvokeKind.PropertyGet); return (bool)ocx.MouseInClient ; }
		}
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(219)]
		public virtual int VisibleDockClientCount
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet); return (int)ocx.VisibleDockClientCount ; }
		}
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(220)]
		public virtual bool UseDockManager
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("UseDockManager", AxHost.ActiveXInvokeKind.PropertyGet); return (bool)ocx.UseDockManager ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("UseDockManager", AxHost.ActiveXInvokeKind.PropertySet); ocx.UseDockManager = value ; }
		}
		/// <summary>
		/// Enabled, like Font, overrides the base Control property and must not throw, because the
		/// base class and layout code read it at any time.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-514)]
		[Browsable(false)]
		public override bool Enabled
		{
			// Uses the COM value only when the control is attached and its properties are valid;
			// before that the base Control's Enabled is the answer.
			get { if (ocx != null && PropsValid()) return (bool)ocx.Enabled; else return (bool)base.Enabled; }
			// Writes the base property first so the value survives while ocx is null, then passes
			// it on to the COM control when one is attached.
			set { base.Enabled = value ; if (ocx != null)  { ocx.Enabled = value;} }
		}
		/// <summary>
		/// The four Explicit* properties are read-only integers taken straight from the COM
		/// control.
		/// </summary>
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(221)]
		public virtual int ExplicitLeft
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ExplicitLeft", AxHost.ActiveXInvokeKind.PropertyGet); return (int)ocx.ExplicitLeft ; }
		}
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(222)]
		public virtual int ExplicitTop
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ExplicitTop", AxHost.ActiveXInvokeKind.PropertyGet); return (int)ocx.ExplicitTop ; }
		}
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(223)]
		public virtual int ExplicitWidth
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ExplicitWidth", AxHost.ActiveXInvokeKind.PropertyGet); return (int)ocx.ExplicitWidth ; }
		}
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(224)]
		public virtual int ExplicitHeight
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ExplicitHeight", AxHost.ActiveXInvokeKind.PropertyGet); return (int)ocx.ExplicitHeight ; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(225)]
		public virtual bool AlignWithMargins
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("AlignWithMargins", AxHost.ActiveXInvokeKind.PropertyGet); return (bool)ocx.AlignWithMargins ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("AlignWithMargins", AxHost.ActiveXInvokeKind.PropertySet); ocx.AlignWithMargins = value ; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(226)]
		public virtual string ConnectionString
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ConnectionString", AxHost.ActiveXInvokeKind.PropertyGet); return (string)ocx.ConnectionString ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ConnectionString", AxHost.ActiveXInvokeKind.PropertySet); ocx.ConnectionString = value ; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(228)]
		public virtual string AutoLoadCameras
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("AutoLoadCameras", AxHost.ActiveXInvokeKind.PropertyGet); return (string)ocx.AutoLoadCameras ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("AutoLoadCameras", AxHost.ActiveXInvokeKind.PropertySet); ocx.AutoLoadCameras = value ; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(229)]
		public virtual System.DateTime PlaybackInitialDateTime
		{
			// The COM value is cast to DateTime on the way out; a setter call with ocx still null
			// throws before anything reaches COM.
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("PlaybackInitialDateTime", AxHost.ActiveXInvokeKind.PropertyGet); return (System.DateTime)ocx.PlaybackInitialDateTime ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("PlaybackInitialDateTime", AxHost.ActiveXInvokeKind.PropertySet); ocx.PlaybackInitialDateTime = value ; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(230)]
		public virtual System.DateTime PlaybackFinalDateTime
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("PlaybackFinalDateTime", AxHost.ActiveXInvokeKind.PropertyGet); return (System.DateTime)ocx.PlaybackFinalDateTime ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("PlaybackFinalDateTime", AxHost.ActiveXInvokeKind.PropertySet); ocx.PlaybackFinalDateTime = value ; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(231)]
		public virtual int ScreenStyleID
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ScreenStyleID", AxHost.ActiveXInvokeKind.PropertyGet); return (int)ocx.ScreenStyleID ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ScreenStyleID", AxHost.ActiveXInvokeKind.PropertySet); ocx.ScreenStyleID = value ; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(232)]
		public virtual string PlayerDir
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("PlayerDir", AxHost.ActiveXInvokeKind.PropertyGet); return (string)ocx.PlayerDir ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("PlayerDir", AxHost.ActiveXInvokeKind.PropertySet); ocx.PlayerDir = value ; }
		}
		/// <summary>
		/// DispIds need not follow declaration order: 227 sits between 232 and 233 because each ID
		/// has to match the COM interface, not its position here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(227)]
		public virtual string LanguageID
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("LanguageID", AxHost.ActiveXInvokeKind.PropertyGet); return (string)ocx.LanguageID ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("LanguageID", AxHost.ActiveXInvokeKind.PropertySet); ocx.LanguageID = value ; }
		}
		/// <summary>
		/// Language of the control's text as the control's language number, the value the camera
		/// viewer picks from the regional culture.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(233)]
		public virtual int Language
		{
			get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertyGet); return (int)ocx.Language ; }
			set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertySet); ocx.Language = value ; }
		}
		
		 
		/// <summary>
		/// Each event only fires if its RaiseOn method is called from the event sink; with no sink
		/// connected, handlers added here never run.
		/// </summary>
		public event System.EventHandler OnActivate; 
		
		public event System.EventHandler OnClick; 
		
		public event System.EventHandler OnCreate; 
		
		public event System.EventHandler OnDblClick; 
		
		public event System.EventHandler OnDestroy; 
		
		public event System.EventHandler OnDeactivate; 
		
		/// <summary>
		/// The only event with its own argument type; its handler gets an
		/// IF_MainEvents_OnKeyPressEvent instead of EventArgs.
		/// </summary>
		public event IF_MainEvents_OnKeyPressEventHandler OnKeyPress; 
		
		public event System.EventHandler OnMouseEnter; 
		
		public event System.EventHandler OnMouseLeave; 
		
		public event System.EventHandler OnPaint; 
		
		/// <summary>
		/// Called by AxHost when the event connection should be made; it uses ocx, so it relies on
		/// AttachInterfaces having already stored the COM interface.
		/// </summary>
		protected override void CreateSink()
		{
			try{
				// The multicaster gets a reference to this wrapper so it can call the internal
				// RaiseOn methods when the COM control raises events.
				eventMulticaster = new AxF_MainEventMulticaster(this);
				// Connects the sink to the control's connection point for the IF_MainEvents
				// interface; the cookie returned is what DetachSink later disconnects.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(MelvaVo.IF_MainEvents));
			}catch(Exception){}
		}
		/// <summary>
		/// Called by AxHost to break the event connection made in CreateSink.
		/// </summary>
		protected override void DetachSink()
		{
			// If CreateSink failed, cookie is null and Disconnect throws; the catch absorbs this,
			// so detaching never fails outward.
			try{ cookie.Disconnect();}catch(Exception ){}
		}
		/// <summary>
		/// Called by AxHost after the COM object exists; the one place ocx is assigned.
		/// </summary>
		protected override void AttachInterfaces()
		{
			// GetOcx returns the raw COM object and the cast picks the IF_Main interface; if
			// anything throws, the exception is swallowed and ocx stays null, so later property
			// access raises InvalidActiveXStateException instead.
			try { ocx =  (MelvaVo.IF_Main)GetOcx();
			}catch(Exception){}
		}

		/// <summary>
		/// The RaiseOn methods are internal, so only code in this assembly can fire the events;
		/// each checks the delegate for null first, so firing with no subscribers does nothing.
		/// </summary>
		internal void RaiseOnOnActivate(object sender, System.EventArgs e){ if (OnActivate!= null) OnActivate(sender, e); } 
		
		internal void RaiseOnOnClick(object sender, System.EventArgs e){ if (OnClick!= null) OnClick(sender, e); } 
		
		internal void RaiseOnOnCreate(object sender, System.EventArgs e){ if (OnCreate!= null) OnCreate(sender, e); } 
		
		internal void RaiseOnOnDblClick(object sender, System.EventArgs e){ if (OnDblClick!= null) OnDblClick(sender, e); } 
		
		internal void RaiseOnOnDestroy(object sender, System.EventArgs e){ if (OnDestroy!= null) OnDestroy(sender, e); } 
		
		internal void RaiseOnOnDeactivate(object sender, System.EventArgs e){ if (OnDeactivate!= null) OnDeactivate(sender, e); } 
		
		/// <summary>
		/// Passes the key-press argument object through unchanged, so handlers see whatever the
		/// sink built from the COM call.
		/// </summary>
		internal void RaiseOnOnKeyPress(object sender, IF_MainEvents_OnKeyPressEvent e){ if (OnKeyPress!= null) OnKeyPress(sender, e); } 
		
		internal void RaiseOnOnMouseEnter(object sender, System.EventArgs e){ if (OnMouseEnter!= null) OnMouseEnter(sender, e); } 
		
		internal void RaiseOnOnMouseLeave(object sender, System.EventArgs e){ if (OnMouseLeave!= null) OnMouseLeave(sender, e); } 
		
		/// <summary>
		/// Last of the RaiseOn methods; sender is forwarded as the caller passes it rather than
		/// replaced with this wrapper.
		/// </summary>
		internal void RaiseOnOnPaint(object sender, System.EventArgs e){ if (OnPaint!= null) OnPaint(sender, e); } 
	}
}
