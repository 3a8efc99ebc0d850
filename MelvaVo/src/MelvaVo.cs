/*
 * Wraps a COM form control for .NET. F_MainClass and its interfaces reach the control's properties
 * through the runtime's COM layer by dispatch id. Events travel the other way: from the control
 * through a connection point into IF_MainEvents_SinkHelper objects, which call .NET delegates.
 * IF_MainEvents_EventProvider owns that event path. The first handler added looks up the
 * connection point, and each handler added gets its own sink, advised with its own cookie.
 * Removing the last sink releases the connection point, so the next add looks it up again. All add
 * and remove calls share the connection point and the sink list, and they take turns through a
 * lock on the provider.
 */
namespace MelvaVo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// The delegates below are the .NET shapes of the IF_MainEvents methods. ComVisible(false)
    /// keeps them out of what the assembly shows to COM. This one is stored in a sink's
    /// m_OnActivateDelegate and run when the control calls dispatch id 201 (0xc9) on that sink.
    /// </summary>
    [ComVisible(false)]
    public delegate void IF_MainEvents_OnActivateEventHandler();

    /// <summary>
    /// Stored in m_OnClickDelegate and run by the sink's OnClick when the control calls dispatch id
    /// 202 (0xca); it takes no arguments, matching the dispinterface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void IF_MainEvents_OnClickEventHandler();

    /// <summary>
    /// Stored in m_OnCreateDelegate and run when the control calls dispatch id 203 (0xcb) on an
    /// advised sink.
    /// </summary>
    [ComVisible(false)]
    public delegate void IF_MainEvents_OnCreateEventHandler();

    /// <summary>
    /// Stored in m_OnDblClickDelegate and run when the control calls dispatch id 204 (0xcc).
    /// </summary>
    [ComVisible(false)]
    public delegate void IF_MainEvents_OnDblClickEventHandler();

    /// <summary>
    /// Stored in m_OnDeactivateDelegate and run for dispatch id 206 (0xce); the declaration order
    /// here differs from the id order, which has no effect because sinks are called by id.
    /// </summary>
    [ComVisible(false)]
    public delegate void IF_MainEvents_OnDeactivateEventHandler();

    /// <summary>
    /// Stored in m_OnDestroyDelegate and run for dispatch id 205 (0xcd).
    /// </summary>
    [ComVisible(false)]
    public delegate void IF_MainEvents_OnDestroyEventHandler();

    /// <summary>
    /// Key is passed by reference as a 16-bit integer, in and out. A handler that assigns Key
    /// changes the value handed back to the control when the call returns: a handler that sets Key
    /// to 0 returns 0 instead of the pressed value.
    /// </summary>
    [ComVisible(false)]
    public delegate void IF_MainEvents_OnKeyPressEventHandler([In, Out, MarshalAs(UnmanagedType.I2)] ref short Key);

    /// <summary>
    /// Because the class is a ComImport class with a Guid, new F_MainClass() asks COM to create the
    /// object with that class id. Every extern member has no managed body and is supplied by the
    /// runtime, which forwards the call to the COM object. ClassInterfaceType.None keeps the
    /// runtime from making a class interface, so calls go through IF_Main. ComSourceInterfaces
    /// names IF_MainEvents as the outgoing interface whose calls become the events below.
    /// </summary>
    [ComImport, Guid("D161F057-0007-0002-0001-AC714E603003"), TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(IF_MainEvents))]
    public class F_MainClass : IF_Main, F_Main, MelvaVo.IF_MainEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
        public virtual extern IFontDisp get_Font();
        /// <summary>
        /// let_Font and set_Font share dispatch id -512 with get_Font, so a late-bound caller sees
        /// a single Font property. Negative ids such as -512, -501, -514 and -518 lie in the range
        /// OLE reserves for standard ids, while the control's own members use ids from 201 up.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
        public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] IFontDisp Value);
        /// <summary>
        /// Unlike let_Font, this takes the font interface by reference; the In marking tells the
        /// marshaller to treat it as input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
        public virtual extern void set_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] ref IFontDisp Value);

        // Properties
        /// <summary>
        /// Whether the control is shown.
        /// </summary>
        [DispId(201)]
        public virtual extern bool Visible
        {
            // InternalCall with MethodCodeType.Runtime means the runtime supplies the accessor
            // body. Each accessor repeats its property's dispatch id.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(201)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(201)]
            set;
        }
        /// <summary>
        /// Whether the control shows scroll bars when its content does not fit.
        /// </summary>
        [DispId(202)]
        public virtual extern bool AutoScroll
        {
            // The managed side checks no values on any setter here; whatever is assigned goes to
            // the control as it is.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(202)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(202)]
            set;
        }
        /// <summary>
        /// Whether the control sizes itself to its content.
        /// </summary>
        [DispId(203)]
        public virtual extern bool AutoSize
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(203)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(203)]
            set;
        }
        /// <summary>
        /// Border drawn around the control.
        /// </summary>
        [DispId(204)]
        public virtual extern TxActiveFormBorderStyle AxBorderStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(204)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(204)]
            set;
        }
        /// <summary>
        /// Caption text of the control.
        /// </summary>
        [DispId(-518)]
        public virtual extern string Caption
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-518)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-518)]
            set;
        }
        /// <summary>
        /// Background colour as an OLE colour value.
        /// </summary>
        [DispId(-501), ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint Color
        {
            // The colour travels as an unsigned 32-bit value, so values with the high bit set stay
            // positive. ComAliasName keeps the type library's OLE_COLOR name attached.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-501)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-501)]
            set;
        }
        /// <summary>
        /// Whether the control sees key presses before its child windows.
        /// </summary>
        [DispId(205)]
        public virtual extern bool KeyPreview
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(205)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(205)]
            set;
        }
        /// <summary>
        /// Screen resolution the control scales its layout by.
        /// </summary>
        [DispId(206)]
        public virtual extern int PixelsPerInch
        {
            // An int passed straight through; no range is enforced on this side.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(206)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(206)]
            set;
        }
        /// <summary>
        /// How the control is scaled when printed.
        /// </summary>
        [DispId(207)]
        public virtual extern TxPrintScale PrintScale
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(207)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(207)]
            set;
        }
        /// <summary>
        /// Whether the control scales to PixelsPerInch.
        /// </summary>
        [DispId(208)]
        public virtual extern bool Scaled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(208)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(208)]
            set;
        }
        /// <summary>
        /// Whether the control is the active form; reported by the control.
        /// </summary>
        [DispId(209)]
        public virtual extern bool Active
        {
            // Only a getter is declared, so code that assigns Active does not compile; the value
            // can only be read back from the control.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(209)]
            get;
        }
        /// <summary>
        /// Whether the control accepts dropped items.
        /// </summary>
        [DispId(210)]
        public virtual extern bool DropTarget
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(210)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(210)]
            set;
        }
        /// <summary>
        /// Help file the control opens.
        /// </summary>
        [DispId(211)]
        public virtual extern string HelpFile
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(211)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(211)]
            set;
        }
        /// <summary>
        /// How the control's pop-up windows are owned.
        /// </summary>
        [DispId(212)]
        public virtual extern TxPopupMode PopupMode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(212)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(212)]
            set;
        }
        /// <summary>
        /// Whether the control snaps to the screen edges.
        /// </summary>
        [DispId(213)]
        public virtual extern bool ScreenSnap
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(213)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(213)]
            set;
        }
        /// <summary>
        /// Distance in pixels at which ScreenSnap takes effect.
        /// </summary>
        [DispId(214)]
        public virtual extern int SnapBuffer
        {
            // Any int, including zero or a negative number, is passed on unchanged; what the
            // control does with it is up to the control.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(214)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(214)]
            set;
        }
        /// <summary>
        /// Whether other windows can dock on the control.
        /// </summary>
        [DispId(215)]
        public virtual extern bool DockSite
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(215)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(215)]
            set;
        }
        /// <summary>
        /// Whether the control paints through an off-screen buffer.
        /// </summary>
        [DispId(216)]
        public virtual extern bool DoubleBuffered
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(216)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(216)]
            set;
        }
        /// <summary>
        /// Whether child alignment is suspended; reported by the control.
        /// </summary>
        [DispId(217)]
        public virtual extern bool AlignDisabled
        {
            // Read-only like Active: there is one getter and no setter.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(217)]
            get;
        }
        /// <summary>
        /// Whether the mouse is over the control; reported by the control.
        /// </summary>
        [DispId(218)]
        public virtual extern bool MouseInClient
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(218)]
            get;
        }
        /// <summary>
        /// Number of visible windows docked on the control.
        /// </summary>
        [DispId(219)]
        public virtual extern int VisibleDockClientCount
        {
            // A count read from the control on each access; nothing here caches it, so two reads
            // may differ.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(219)]
            get;
        }
        /// <summary>
        /// Whether docking goes through the control's dock manager.
        /// </summary>
        [DispId(220)]
        public virtual extern bool UseDockManager
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(220)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(220)]
            set;
        }
        /// <summary>
        /// Whether the control takes user input.
        /// </summary>
        [DispId(-514)]
        public virtual extern bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-514)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-514)]
            set;
        }
        /// <summary>
        /// Left edge last set explicitly; reported by the control.
        /// </summary>
        [DispId(221)]
        public virtual extern int ExplicitLeft
        {
            // ExplicitLeft, ExplicitTop, ExplicitWidth and ExplicitHeight are all get-only, so the
            // explicit bounds cannot be set through this wrapper.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(221)]
            get;
        }
        /// <summary>
        /// Top edge last set explicitly; reported by the control.
        /// </summary>
        [DispId(222)]
        public virtual extern int ExplicitTop
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(222)]
            get;
        }
        /// <summary>
        /// Width last set explicitly; reported by the control.
        /// </summary>
        [DispId(223)]
        public virtual extern int ExplicitWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(223)]
            get;
        }
        /// <summary>
        /// Height last set explicitly; reported by the control.
        /// </summary>
        [DispId(224)]
        public virtual extern int ExplicitHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(224)]
            get;
        }
        /// <summary>
        /// Whether alignment keeps the control's margins.
        /// </summary>
        [DispId(225)]
        public virtual extern bool AlignWithMargins
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(225)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(225)]
            set;
        }
        /// <summary>
        /// Database connection the control loads recordings through.
        /// </summary>
        [DispId(226)]
        public virtual extern string ConnectionString
        {
            // Strings on this dual interface are marshalled as BSTR by default; the connection
            // text is passed on without being parsed or checked here.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(226)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(226)]
            set;
        }
        /// <summary>
        /// Cameras the control loads for playback, as "NA:name,SV:server".
        /// </summary>
        [DispId(228)]
        public virtual extern string AutoLoadCameras
        {
            // Nothing on the managed side builds or checks the camera list format; the string goes
            // to the control exactly as assigned.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(228)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(228)]
            set;
        }
        /// <summary>
        /// Start of the playback range.
        /// </summary>
        [DispId(229)]
        public virtual extern DateTime PlaybackInitialDateTime
        {
            // A DateTime is marshalled as a COM DATE, the OLE Automation date type. The managed
            // side does not compare it with PlaybackFinalDateTime.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(229)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(229)]
            set;
        }
        /// <summary>
        /// End of the playback range.
        /// </summary>
        [DispId(230)]
        public virtual extern DateTime PlaybackFinalDateTime
        {
            // Set independently of PlaybackInitialDateTime; each setter makes one call of its own
            // to the control.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(230)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(230)]
            set;
        }
        /// <summary>
        /// Screen layout the control plays back in.
        /// </summary>
        [DispId(231)]
        public virtual extern int ScreenStyleID
        {
            // A plain int id passed to the control; this code defines no set of valid values.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(231)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(231)]
            set;
        }
        /// <summary>
        /// Folder of the control's player files.
        /// </summary>
        [DispId(232)]
        public virtual extern string PlayerDir
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(232)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(232)]
            set;
        }
        /// <summary>
        /// Language of the control's text, as a language code.
        /// </summary>
        [DispId(227)]
        public virtual extern string LanguageID
        {
            // Uses dispatch id 227 although it is declared after PlayerDir (232). A late-bound
            // call goes by id, so the declaration order in this class does not matter.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(227)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(227)]
            set;
        }
        /// <summary>
        /// Language of the control's text, as the control's language number.
        /// </summary>
        [DispId(233)]
        public virtual extern int Language
        {
            // A second, numeric property next to LanguageID; this code keeps no link between the
            // two, and each setter calls the control separately.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(233)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(233)]
            set;
        }

        // Events
        /// <summary>
        /// Raised when the control becomes the active form.
        /// </summary>
        public virtual extern event IF_MainEvents_OnActivateEventHandler OnActivate;
        /// <summary>
        /// Raised when the control is clicked.
        /// </summary>
        public virtual extern event IF_MainEvents_OnClickEventHandler OnClick;
        /// <summary>
        /// Raised when the control's form is created.
        /// </summary>
        public virtual extern event IF_MainEvents_OnCreateEventHandler OnCreate;
        /// <summary>
        /// Raised when the control is double-clicked.
        /// </summary>
        public virtual extern event IF_MainEvents_OnDblClickEventHandler OnDblClick;
        /// <summary>
        /// Raised when the control's form is destroyed.
        /// </summary>
        public virtual extern event IF_MainEvents_OnDestroyEventHandler OnDestroy;
        /// <summary>
        /// Raised when the control stops being the active form.
        /// </summary>
        public virtual extern event IF_MainEvents_OnDeactivateEventHandler OnDeactivate;
        /// <summary>
        /// Raised when a key is pressed on the control; the handler may change the key.
        /// </summary>
        public virtual extern event IF_MainEvents_OnKeyPressEventHandler OnKeyPress;
        /// <summary>
        /// Raised when the mouse enters the control.
        /// </summary>
        public virtual extern event IF_MainEvents_OnMouseEnterEventHandler OnMouseEnter;
        /// <summary>
        /// Raised when the mouse leaves the control.
        /// </summary>
        public virtual extern event IF_MainEvents_OnMouseLeaveEventHandler OnMouseLeave;
        /// <summary>
        /// Raised when the control paints itself.
        /// </summary>
        public virtual extern event IF_MainEvents_OnPaintEventHandler OnPaint;
    }

    /// <summary>
    /// A dual interface: early-bound callers use vtable slots, and late-bound callers use IDispatch
    /// with the dispatch ids. Because the interface is imported, the slots follow declaration
    /// order, so adding, removing or reordering any member shifts the slot of every member after
    /// it.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("D161F057-0007-0002-0001-AC714E601003")]
    public interface IF_Main
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
        IFontDisp get_Font();
        /// <summary>
        /// With a dual interface the slots start after the IUnknown and IDispatch methods, so the
        /// three Font accessors take the first slots of this interface, in this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
        void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] IFontDisp Value);
        /// <summary>
        /// set_Font takes the font by reference and sits in the slot directly after let_Font;
        /// swapping the two would make each call the other's entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
        void set_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] ref IFontDisp Value);

        // Properties
        /// <summary>
        /// Whether the control is shown.
        /// </summary>
        [DispId(201)]
        bool Visible
        {
            // A property's get and set each take one slot, in the order written, so Visible's
            // getter and setter follow set_Font.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(201)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(201)]
            set;
        }
        /// <summary>
        /// Whether the control shows scroll bars when its content does not fit.
        /// </summary>
        [DispId(202)]
        bool AutoScroll
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(202)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(202)]
            set;
        }
        /// <summary>
        /// Whether the control sizes itself to its content.
        /// </summary>
        [DispId(203)]
        bool AutoSize
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(203)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(203)]
            set;
        }
        /// <summary>
        /// Border drawn around the control.
        /// </summary>
        [DispId(204)]
        TxActiveFormBorderStyle AxBorderStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(204)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(204)]
            set;
        }
        /// <summary>
        /// Caption text of the control.
        /// </summary>
        [DispId(-518)]
        string Caption
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-518)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-518)]
            set;
        }
        /// <summary>
        /// Background colour as an OLE colour value.
        /// </summary>
        [DispId(-501), ComAliasName("stdole.OLE_COLOR")]
        uint Color
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-501)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-501)]
            set;
        }
        /// <summary>
        /// Whether the control sees key presses before its child windows.
        /// </summary>
        [DispId(205)]
        bool KeyPreview
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(205)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(205)]
            set;
        }
        /// <summary>
        /// Screen resolution the control scales its layout by.
        /// </summary>
        [DispId(206)]
        int PixelsPerInch
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(206)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(206)]
            set;
        }
        /// <summary>
        /// How the control is scaled when printed.
        /// </summary>
        [DispId(207)]
        TxPrintScale PrintScale
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(207)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(207)]
            set;
        }
        /// <summary>
        /// Whether the control scales to PixelsPerInch.
        /// </summary>
        [DispId(208)]
        bool Scaled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(208)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(208)]
            set;
        }
        /// <summary>
        /// Whether the control is the active form; reported by the control.
        /// </summary>
        [DispId(209)]
        bool Active
        {
            // A get-only property takes a single slot, so the next property's getter follows
            // directly.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(209)]
            get;
        }
        /// <summary>
        /// Whether the control accepts dropped items.
        /// </summary>
        [DispId(210)]
        bool DropTarget
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(210)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(210)]
            set;
        }
        /// <summary>
        /// Help file the control opens.
        /// </summary>
        [DispId(211)]
        string HelpFile
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(211)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(211)]
            set;
        }
        /// <summary>
        /// How the control's pop-up windows are owned.
        /// </summary>
        [DispId(212)]
        TxPopupMode PopupMode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(212)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(212)]
            set;
        }
        /// <summary>
        /// Whether the control snaps to the screen edges.
        /// </summary>
        [DispId(213)]
        bool ScreenSnap
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(213)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(213)]
            set;
        }
        /// <summary>
        /// Distance in pixels at which ScreenSnap takes effect.
        /// </summary>
        [DispId(214)]
        int SnapBuffer
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(214)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(214)]
            set;
        }
        /// <summary>
        /// Whether other windows can dock on the control.
        /// </summary>
        [DispId(215)]
        bool DockSite
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(215)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(215)]
            set;
        }
        /// <summary>
        /// Whether the control paints through an off-screen buffer.
        /// </summary>
        [DispId(216)]
        bool DoubleBuffered
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(216)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(216)]
            set;
        }
        /// <summary>
        /// Whether child alignment is suspended; reported by the control.
        /// </summary>
        [DispId(217)]
        bool AlignDisabled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(217)]
            get;
        }
        /// <summary>
        /// Whether the mouse is over the control; reported by the control.
        /// </summary>
        [DispId(218)]
        bool MouseInClient
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(218)]
            get;
        }
        /// <summary>
        /// Number of visible windows docked on the control.
        /// </summary>
        [DispId(219)]
        int VisibleDockClientCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(219)]
            get;
        }
        /// <summary>
        /// Whether docking goes through the control's dock manager.
        /// </summary>
        [DispId(220)]
        bool UseDockManager
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(220)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(220)]
            set;
        }
        /// <summary>
        /// Whether the control takes user input.
        /// </summary>
        [DispId(-514)]
        bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-514)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-514)]
            set;
        }
        /// <summary>
        /// Left edge last set explicitly; reported by the control.
        /// </summary>
        [DispId(221)]
        int ExplicitLeft
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(221)]
            get;
        }
        /// <summary>
        /// Top edge last set explicitly; reported by the control.
        /// </summary>
        [DispId(222)]
        int ExplicitTop
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(222)]
            get;
        }
        /// <summary>
        /// Width last set explicitly; reported by the control.
        /// </summary>
        [DispId(223)]
        int ExplicitWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(223)]
            get;
        }
        /// <summary>
        /// Height last set explicitly; reported by the control.
        /// </summary>
        [DispId(224)]
        int ExplicitHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(224)]
            get;
        }
        /// <summary>
        /// Whether alignment keeps the control's margins.
        /// </summary>
        [DispId(225)]
        bool AlignWithMargins
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(225)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(225)]
            set;
        }
        /// <summary>
        /// Database connection the control loads recordings through.
        /// </summary>
        [DispId(226)]
        string ConnectionString
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(226)]
            get;
            // Both ConnectionString accessors keep their place among the slots; a string is passed
            // as BSTR here just as through F_MainClass.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(226)]
            set;
        }
        /// <summary>
        /// Cameras the control loads for playback, as "NA:name,SV:server".
        /// </summary>
        [DispId(228)]
        string AutoLoadCameras
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(228)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(228)]
            set;
        }
        /// <summary>
        /// Start of the playback range.
        /// </summary>
        [DispId(229)]
        DateTime PlaybackInitialDateTime
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(229)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(229)]
            set;
        }
        /// <summary>
        /// End of the playback range.
        /// </summary>
        [DispId(230)]
        DateTime PlaybackFinalDateTime
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(230)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(230)]
            set;
        }
        /// <summary>
        /// Screen layout the control plays back in.
        /// </summary>
        [DispId(231)]
        int ScreenStyleID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(231)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(231)]
            set;
        }
        /// <summary>
        /// Folder of the control's player files.
        /// </summary>
        [DispId(232)]
        string PlayerDir
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(232)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(232)]
            set;
        }
        /// <summary>
        /// Language of the control's text, as a language code.
        /// </summary>
        [DispId(227)]
        string LanguageID
        {
            // LanguageID has id 227 but is declared after PlayerDir, and the vtable follows
            // declaration order rather than id. It must stay here, or every slot after it would
            // shift.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(227)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(227)]
            set;
        }
        /// <summary>
        /// Language of the control's text, as the control's language number.
        /// </summary>
        [DispId(233)]
        int Language
        {
            // Language takes the last two slots of IF_Main, so any new member added below it
            // leaves earlier slots unchanged.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(233)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(233)]
            set;
        }
    }

    /// <summary>
    /// Coclass interface of the control: the default interface IF_Main with the events of
    /// IF_MainEvents. It shares IF_Main's interface id, and creating it creates an F_MainClass.
    /// </summary>
    [ComImport, Guid("D161F057-0007-0002-0001-AC714E601003"), CoClass(typeof(F_MainClass))]
    public interface F_Main : IF_Main, IF_MainEvents_Event
    {
    }

    /// <summary>
    /// An IDispatch-only interface: the control raises each event by calling Invoke on the sink
    /// with the dispatch id given here, not through vtable slots. The sink methods are found by
    /// these ids, so changing one means the control's call for that event no longer reaches its
    /// method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("D161F057-0007-0002-0001-AC714E602003"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IF_MainEvents
    {
        // Methods
        [DispId(0xc9), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void OnActivate();
        /// <summary>
        /// Dispatch id 0xca is 202.
        /// </summary>
        [DispId(0xca), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void OnClick();
        /// <summary>
        /// Dispatch id 0xcb is 203.
        /// </summary>
        [PreserveSig, DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        void OnCreate();
        /// <summary>
        /// Dispatch id 0xcc is 204.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(0xcc)]
        void OnDblClick();
        /// <summary>
        /// Dispatch id 0xcd is 205. OnDestroy comes before OnDeactivate in id order even though the
        /// delegates list them the other way round; matching is by id, so the order of declaration
        /// has no effect.
        /// </summary>
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void OnDestroy();
        /// <summary>
        /// Dispatch id 0xce is 206.
        /// </summary>
        [PreserveSig, DispId(0xce), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeactivate();
        /// <summary>
        /// Dispatch id 0xcf is 207. Key is a 2-byte integer marshalled in and out, so a value the
        /// sink assigns is carried back to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(0xcf)]
        void OnKeyPress([In, Out, MarshalAs(UnmanagedType.I2)] ref short Key);
        /// <summary>
        /// Dispatch id 0xd0 is 208.
        /// </summary>
        [PreserveSig, DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseEnter();
        /// <summary>
        /// Dispatch id 0xd1 is 209.
        /// </summary>
        [DispId(0xd1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseLeave();
        /// <summary>
        /// Written in decimal as 210, the next value after OnMouseLeave's 0xd1 (209).
        /// </summary>
        [DispId(210), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void OnPaint();
    }

    /// <summary>
    /// The control's events as .NET events. Adding a handler goes through
    /// IF_MainEvents_EventProvider, which advises a sink on the control's IF_MainEvents
    /// connection point.
    /// </summary>
    [ComEventInterface(typeof(IF_MainEvents), typeof(IF_MainEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IF_MainEvents_Event
    {
        /// <summary>
        /// Raised when the control becomes the active form.
        /// </summary>
        event IF_MainEvents_OnActivateEventHandler OnActivate;
        /// <summary>
        /// Raised when the control is clicked.
        /// </summary>
        event IF_MainEvents_OnClickEventHandler OnClick;
        /// <summary>
        /// Raised when the control's form is created.
        /// </summary>
        event IF_MainEvents_OnCreateEventHandler OnCreate;
        /// <summary>
        /// Raised when the control is double-clicked.
        /// </summary>
        event IF_MainEvents_OnDblClickEventHandler OnDblClick;
        /// <summary>
        /// Raised when the control's form is destroyed.
        /// </summary>
        event IF_MainEvents_OnDestroyEventHandler OnDestroy;
        /// <summary>
        /// Raised when the control stops being the active form.
        /// </summary>
        event IF_MainEvents_OnDeactivateEventHandler OnDeactivate;
        /// <summary>
        /// Raised when a key is pressed on the control; the handler may change the key.
        /// </summary>
        event IF_MainEvents_OnKeyPressEventHandler OnKeyPress;
        /// <summary>
        /// Raised when the mouse enters the control.
        /// </summary>
        event IF_MainEvents_OnMouseEnterEventHandler OnMouseEnter;
        /// <summary>
        /// Raised when the mouse leaves the control.
        /// </summary>
        event IF_MainEvents_OnMouseLeaveEventHandler OnMouseLeave;
        /// <summary>
        /// Raised when the control paints itself.
        /// </summary>
        event IF_MainEvents_OnPaintEventHandler OnPaint;
    }

    /// <summary>
    /// The object advised on the control's connection point. ClassInterface None means COM sees it
    /// only through IF_MainEvents. The provider creates one helper for each handler added, and
    /// normally sets only the delegate field of the event it was made for. m_dwCookie holds the
    /// cookie Advise returned, which remove later passes to Unadvise.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IF_MainEvents_SinkHelper : IF_MainEvents
    {
        // Fields
        public int m_dwCookie;
        /// <summary>
        /// Set only by add_OnActivate. remove_OnActivate finds this helper by comparing this field
        /// with the handler it was given.
        /// </summary>
        public IF_MainEvents_OnActivateEventHandler m_OnActivateDelegate;
        /// <summary>
        /// Set only by add_OnClick; it stays null on helpers made for any other event, so their
        /// OnClick calls do nothing.
        /// </summary>
        public IF_MainEvents_OnClickEventHandler m_OnClickDelegate;
        /// <summary>
        /// Holds the OnCreate handler; remove_OnCreate matches a helper by this field alone.
        /// </summary>
        public IF_MainEvents_OnCreateEventHandler m_OnCreateDelegate;
        /// <summary>
        /// Holds the OnDblClick handler when this helper was created by add_OnDblClick.
        /// </summary>
        public IF_MainEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        /// <summary>
        /// Holds the OnDeactivate handler; it is the only field remove_OnDeactivate reads.
        /// </summary>
        public IF_MainEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
        /// <summary>
        /// Holds the OnDestroy handler; null on helpers made for other events.
        /// </summary>
        public IF_MainEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        /// <summary>
        /// Holds the OnKeyPress handler, which receives the key by reference through OnKeyPress.
        /// </summary>
        public IF_MainEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        /// <summary>
        /// Holds the OnMouseEnter handler; set by add_OnMouseEnter, matched by remove_OnMouseEnter.
        /// </summary>
        public IF_MainEvents_OnMouseEnterEventHandler m_OnMouseEnterDelegate;
        /// <summary>
        /// Holds the OnMouseLeave handler; set by add_OnMouseLeave, matched by remove_OnMouseLeave.
        /// </summary>
        public IF_MainEvents_OnMouseLeaveEventHandler m_OnMouseLeaveDelegate;
        /// <summary>
        /// Holds the OnPaint handler; set by add_OnPaint, matched by remove_OnPaint.
        /// </summary>
        public IF_MainEvents_OnPaintEventHandler m_OnPaintDelegate;

        // Methods
        internal IF_MainEvents_SinkHelper()
        {
        }

        /// <summary>
        /// Called by the control through dispatch id 201 on each advised sink. Each helper has its
        /// own Advise, so every helper receives every event. With three handlers on three different
        /// events, one activation reaches all three sinks but runs only the delegate held by the
        /// helper made for OnActivate.
        /// </summary>
        public void OnActivate()
        {
            // This field is null on helpers made for other events, and briefly on a new helper
            // between Advise and the assignment of its delegate; in both cases the call returns
            // without doing anything.
            if (this.m_OnActivateDelegate != null)
                this.m_OnActivateDelegate();
        }

        /// <summary>
        /// Reached for dispatch id 202; only a helper made by add_OnClick has a delegate to run.
        /// </summary>
        public void OnClick()
        {
            // The null check turns a click callback into a no-op on helpers made for other events.
            if (this.m_OnClickDelegate != null)
                this.m_OnClickDelegate();
        }

        /// <summary>
        /// Reached for dispatch id 203; it runs the stored OnCreate handler if this helper has one.
        /// </summary>
        public void OnCreate()
        {
            // The null check keeps helpers made for other events from throwing on this callback.
            if (this.m_OnCreateDelegate != null)
                this.m_OnCreateDelegate();
        }

        /// <summary>
        /// Reached for dispatch id 204; it runs the stored OnDblClick handler if there is one.
        /// </summary>
        public void OnDblClick()
        {
            // The null check makes this callback do nothing on helpers made for other events.
            if (this.m_OnDblClickDelegate != null)
                this.m_OnDblClickDelegate();
        }

        /// <summary>
        /// Reached for dispatch id 206; it runs the stored OnDeactivate handler if there is one.
        /// </summary>
        public void OnDeactivate()
        {
            // The null check applies as in the other callbacks: no handler, no call.
            if (this.m_OnDeactivateDelegate != null)
                this.m_OnDeactivateDelegate();
        }

        /// <summary>
        /// Reached for dispatch id 205; it runs the stored OnDestroy handler if there is one.
        /// </summary>
        public void OnDestroy()
        {
            // The null check keeps helpers made for other events silent on this callback.
            if (this.m_OnDestroyDelegate != null)
                this.m_OnDestroyDelegate();
        }

        /// <summary>
        /// Reached for dispatch id 207. Key is passed through by reference, so a change the handler
        /// makes goes back to the control when this method returns.
        /// </summary>
        public void OnKeyPress(ref short Key)
        {
            // With no key handler stored, Key is left as the control sent it.
            if (this.m_OnKeyPressDelegate != null)
                this.m_OnKeyPressDelegate(ref Key);
        }

        /// <summary>
        /// Reached for dispatch id 208; it runs the stored OnMouseEnter handler if there is one.
        /// </summary>
        public void OnMouseEnter()
        {
            // The null check applies as in the other callbacks.
            if (this.m_OnMouseEnterDelegate != null)
                this.m_OnMouseEnterDelegate();
        }

        /// <summary>
        /// Reached for dispatch id 209; it runs the stored OnMouseLeave handler if there is one.
        /// </summary>
        public void OnMouseLeave()
        {
            // The null check applies as in the other callbacks.
            if (this.m_OnMouseLeaveDelegate != null)
                this.m_OnMouseLeaveDelegate();
        }

        /// <summary>
        /// Reached for dispatch id 210; it runs the stored OnPaint handler if there is one.
        /// </summary>
        public void OnPaint()
        {
            // The null check applies as in the other callbacks.
            if (this.m_OnPaintDelegate != null)
                this.m_OnPaintDelegate();
        }
    }

    internal sealed partial class IF_MainEvents_EventProvider : IDisposable, MelvaVo.IF_MainEvents_Event
    {
        // Fields
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// The control object seen as a connection point container. It is set once by the
        /// constructor and kept, because Init may run more than once over the provider's life.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// The helpers now advised, in the order they were added. It is null before the first add
        /// and again after the last helper is removed, and is created together with
        /// m_ConnectionPoint by Init.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        // Methods
        public IF_MainEvents_EventProvider(object ContainerObject)
        {
            // The cast throws InvalidCastException if the object does not support
            // IConnectionPointContainer. No connection point is looked up yet; that waits for the
            // first add, through Init.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) ContainerObject;
            return;
        }

        /// <summary>
        /// Looks up Finalize on System.Object as a non-public instance method and invokes it on
        /// this instance, then calls GC.SuppressFinalize so the garbage collector does not call the
        /// finalizer again later.
        /// </summary>
        public void Dispose()
        {
            // Reflection Invoke on a virtual method dispatches to the most derived override on
            // this instance.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Run only after the invoke returns; if the invoke throws, finalization is not
            // suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Looks up the connection point and starts a new, empty helper list. The add methods call
        /// it under their lock whenever m_ConnectionPoint is null: on the first add and after the
        /// last removal.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint TempObject;
            Guid guid;
            byte[] data;

            TempObject = null;
            // These sixteen bytes form the interface id passed to FindConnectionPoint.
            data = new byte[16] 
            {
                87, 240, 97, 209, 7, 0, 2, 0, 0, 1, 
                172, 113, 78, 96, 32, 3
            };
            // Guid(byte[]) requires exactly 16 bytes and throws ArgumentException for any other
            // length.
            guid = new Guid(data);
            // Through the ComTypes interface a failed HRESULT becomes an exception. If the control
            // has no point for this id, the exception leaves both Init and the add,
            // m_ConnectionPoint stays null, and the next add tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out TempObject);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)TempObject;
            // Init runs only while m_ConnectionPoint is null, and remove sets the list to null at
            // the same moment, so this new list never replaces one that still holds advised
            // helpers.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }

        /// <summary>
        /// Creates and advises one new sink that holds Handler in m_OnActivateDelegate. The other
        /// add methods follow the same steps and differ only in which field they fill.
        /// </summary>
        public void add_OnActivate(IF_MainEvents_OnActivateEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                // The overload with a flag sets the flag only once the lock is held, so the
                // finally releases only a lock that was actually taken. Every add and remove locks
                // this same provider, so the list and the connection point change one call at a
                // time.
                System.Threading.Monitor.Enter(this, ref flag);
                // Null on first use and after the last helper was removed; Init then finds the
                // point again and starts a new list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A new helper for each handler, even for a handler already added. Adding the same
                // handler twice gives two sinks with two cookies, so the handler runs twice for
                // each event until it has been removed twice.
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                // Advise starts the control's callbacks to this sink and returns a cookie. If it
                // throws, the method leaves before the helper is stored, so the list is unchanged.
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                // The cookie is kept on the helper because Unadvise in remove_OnActivate needs it
                // to stop this sink's callbacks.
                TempSinkHelper.m_dwCookie = Cookie;
                // Combine with a null first argument returns Handler itself, so the field holds
                // exactly the delegate the caller passed, and remove can match it by Equals. The
                // field is set after Advise, so a callback that arrives in between finds null and
                // does nothing.
                TempSinkHelper.m_OnActivateDelegate = (IF_MainEvents_OnActivateEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnActivateDelegate, Handler);
                // The list keeps the order of adding, and remove scans it from the front.
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                // Releases the lock only when Enter succeeded, including when Init or Advise
                // threw.
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// The same steps as add_OnActivate, storing Handler in m_OnClickDelegate; the new sink
        /// runs it whenever the control calls OnClick (id 202).
        /// </summary>
        public void add_OnClick(IF_MainEvents_OnClickEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                // On the first add of any event, or after every helper was removed, the connection
                // point is looked up again before advising.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                // Each OnClick handler gets its own cookie, so removing one handler unadvises only
                // its own sink.
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                TempSinkHelper.m_dwCookie = Cookie;
                TempSinkHelper.m_OnClickDelegate = (IF_MainEvents_OnClickEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnClickDelegate, Handler);
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// The same steps as add_OnActivate, storing Handler in m_OnCreateDelegate for dispatch id
        /// 203.
        /// </summary>
        public void add_OnCreate(IF_MainEvents_OnCreateEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                // A failure in Advise throws before the helper is stored, so an OnCreate handler
                // that was not advised is never listed.
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                TempSinkHelper.m_dwCookie = Cookie;
                TempSinkHelper.m_OnCreateDelegate = (IF_MainEvents_OnCreateEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnCreateDelegate, Handler);
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// The same steps as add_OnActivate, storing Handler in m_OnDblClickDelegate for dispatch
        /// id 204.
        /// </summary>
        public void add_OnDblClick(IF_MainEvents_OnDblClickEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                // The cookie is stored before the delegate; both are in place before the helper
                // enters the list, so remove sees only complete helpers.
                TempSinkHelper.m_dwCookie = Cookie;
                TempSinkHelper.m_OnDblClickDelegate = (IF_MainEvents_OnDblClickEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnDblClickDelegate, Handler);
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// The same steps as add_OnActivate, storing Handler in m_OnDeactivateDelegate for dispatch
        /// id 206.
        /// </summary>
        public void add_OnDeactivate(IF_MainEvents_OnDeactivateEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                TempSinkHelper.m_dwCookie = Cookie;
                // As in the other adds, Combine on the still-null field leaves the field equal to
                // Handler.
                TempSinkHelper.m_OnDeactivateDelegate = (IF_MainEvents_OnDeactivateEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnDeactivateDelegate, Handler);
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// The same steps as add_OnActivate, storing Handler in m_OnDestroyDelegate for dispatch id
        /// 205.
        /// </summary>
        public void add_OnDestroy(IF_MainEvents_OnDestroyEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                TempSinkHelper.m_dwCookie = Cookie;
                // A helper made here has only this field set, so its callbacks for the other
                // events all do nothing.
                TempSinkHelper.m_OnDestroyDelegate = (IF_MainEvents_OnDestroyEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnDestroyDelegate, Handler);
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// The same steps as add_OnActivate, storing Handler in m_OnKeyPressDelegate; the sink
        /// passes the key to it by reference.
        /// </summary>
        public void add_OnKeyPress(IF_MainEvents_OnKeyPressEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                TempSinkHelper.m_dwCookie = Cookie;
                // With two key handlers added, each has its own sink, and the control calls the
                // two sinks separately.
                TempSinkHelper.m_OnKeyPressDelegate = (IF_MainEvents_OnKeyPressEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnKeyPressDelegate, Handler);
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// The same steps as add_OnActivate, storing Handler in m_OnMouseEnterDelegate for dispatch
        /// id 208.
        /// </summary>
        public void add_OnMouseEnter(IF_MainEvents_OnMouseEnterEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                TempSinkHelper.m_dwCookie = Cookie;
                // Combine on the null field yields Handler, which remove_OnMouseEnter later
                // compares by Equals.
                TempSinkHelper.m_OnMouseEnterDelegate = (IF_MainEvents_OnMouseEnterEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnMouseEnterDelegate, Handler);
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// The same steps as add_OnActivate, storing Handler in m_OnMouseLeaveDelegate for dispatch
        /// id 209.
        /// </summary>
        public void add_OnMouseLeave(IF_MainEvents_OnMouseLeaveEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                TempSinkHelper.m_dwCookie = Cookie;
                // Combine on the null field yields Handler, which remove_OnMouseLeave later
                // compares by Equals.
                TempSinkHelper.m_OnMouseLeaveDelegate = (IF_MainEvents_OnMouseLeaveEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnMouseLeaveDelegate, Handler);
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// The same steps as add_OnActivate, storing Handler in m_OnPaintDelegate for dispatch id
        /// 210.
        /// </summary>
        public void add_OnPaint(IF_MainEvents_OnPaintEventHandler Handler)
        {
            IF_MainEvents_SinkHelper TempSinkHelper;
            int Cookie;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                TempSinkHelper = new IF_MainEvents_SinkHelper();
                Cookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out Cookie);
                TempSinkHelper.m_dwCookie = Cookie;
                // Combine on the null field yields Handler, which remove_OnPaint later compares by
                // Equals.
                TempSinkHelper.m_OnPaintDelegate = (IF_MainEvents_OnPaintEventHandler)System.Delegate.Combine(TempSinkHelper.m_OnPaintDelegate, Handler);
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        /// <summary>
        /// Finds the first helper whose m_OnActivateDelegate equals Handler, drops it from the list
        /// and unadvises its cookie. If there are no helpers, or none matches, nothing changes.
        /// Helpers made for other events have null in this field and are skipped.
        /// </summary>
        public void remove_OnActivate(IF_MainEvents_OnActivateEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                // The same lock as the add methods, so no helper can be added while the list is
                // scanned.
                System.Threading.Monitor.Enter(this, ref flag);
                // Null before the first add and after the last removal; removing then does
                // nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read once, which holds because the loop breaks right after its only
                    // RemoveAt, so shifted indexes are never read.
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    // Guards the do-while, whose body would otherwise index item 0 of an empty
                    // list.
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            // Delegate equality compares target and method, so a new delegate made
                            // from the same method on the same object matches the stored one.
                            if (TempSinkHelper.m_OnActivateDelegate != null && ((System.Delegate)TempSinkHelper.m_OnActivateDelegate).Equals((System.Delegate)Handler))
                            {
                                // Taken out of the list before Unadvise; with three helpers and a
                                // match at index 1, the list becomes the former items 0 and 2.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise with the stored cookie stops the control calling this
                                // sink; other sinks keep their own cookies.
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                // Count is the length before RemoveAt, so Count <= 1 means the
                                // list is now empty. One helper: Count is 1, so the point is
                                // released. Two helpers: Count is 2, so it is kept.
                                if (Count <= 1)
                                {
                                    // Releases the runtime's reference to the connection point.
                                    // Setting both fields to null makes the next add run Init
                                    // again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only one helper is removed per call, so a handler added twice
                                // still has a live sink after one removal.
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                // Returning inside try still runs the finally, so the lock is released on every
                // path.
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The same search as remove_OnActivate, matching m_OnClickDelegate; helpers made for other
        /// events are skipped.
        /// </summary>
        public void remove_OnClick(IF_MainEvents_OnClickEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            // Only the first helper in add order whose click delegate equals
                            // Handler is taken.
                            if (TempSinkHelper.m_OnClickDelegate != null && ((System.Delegate)TempSinkHelper.m_OnClickDelegate).Equals((System.Delegate)Handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The same search as remove_OnActivate, matching m_OnCreateDelegate.
        /// </summary>
        public void remove_OnCreate(IF_MainEvents_OnCreateEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (TempSinkHelper.m_OnCreateDelegate != null && ((System.Delegate)TempSinkHelper.m_OnCreateDelegate).Equals((System.Delegate)Handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                // Count is the length before removal, so this releases the point
                                // only when the removed helper was the last of any event.
                                if (Count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The same search as remove_OnActivate, matching m_OnDblClickDelegate.
        /// </summary>
        public void remove_OnDblClick(IF_MainEvents_OnDblClickEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (TempSinkHelper.m_OnDblClickDelegate != null && ((System.Delegate)TempSinkHelper.m_OnDblClickDelegate).Equals((System.Delegate)Handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie stored at add time tells the connection point which
                                // sink to drop.
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The same search as remove_OnActivate, matching m_OnDeactivateDelegate.
        /// </summary>
        public void remove_OnDeactivate(IF_MainEvents_OnDeactivateEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (TempSinkHelper.m_OnDeactivateDelegate != null && ((System.Delegate)TempSinkHelper.m_OnDeactivateDelegate).Equals((System.Delegate)Handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                // The last removal releases the point and nulls the list, so a
                                // later add starts with Init.
                                if (Count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The same search as remove_OnActivate, matching m_OnDestroyDelegate.
        /// </summary>
        public void remove_OnDestroy(IF_MainEvents_OnDestroyEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            // A helper made for another event has null here, so the null check
                            // skips it before Equals.
                            if (TempSinkHelper.m_OnDestroyDelegate != null && ((System.Delegate)TempSinkHelper.m_OnDestroyDelegate).Equals((System.Delegate)Handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The same search as remove_OnActivate, matching m_OnKeyPressDelegate.
        /// </summary>
        public void remove_OnKeyPress(IF_MainEvents_OnKeyPressEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (TempSinkHelper.m_OnKeyPressDelegate != null && ((System.Delegate)TempSinkHelper.m_OnKeyPressDelegate).Equals((System.Delegate)Handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // After Unadvise this sink gets no more key callbacks, so this
                                // handler no longer changes the key.
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The same search as remove_OnActivate, matching m_OnMouseEnterDelegate.
        /// </summary>
        public void remove_OnMouseEnter(IF_MainEvents_OnMouseEnterEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (TempSinkHelper.m_OnMouseEnterDelegate != null && ((System.Delegate)TempSinkHelper.m_OnMouseEnterDelegate).Equals((System.Delegate)Handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                // Releases only when this was the last helper, since other events'
                                // sinks share the same point.
                                if (Count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The same search as remove_OnActivate, matching m_OnMouseLeaveDelegate.
        /// </summary>
        public void remove_OnMouseLeave(IF_MainEvents_OnMouseLeaveEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (TempSinkHelper.m_OnMouseLeaveDelegate != null && ((System.Delegate)TempSinkHelper.m_OnMouseLeaveDelegate).Equals((System.Delegate)Handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                // The same last-helper check as in the other removes.
                                if (Count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The same search as remove_OnActivate, matching m_OnPaintDelegate.
        /// </summary>
        public void remove_OnPaint(IF_MainEvents_OnPaintEventHandler Handler)
        {
            int Count;
            int i;
            IF_MainEvents_SinkHelper TempSinkHelper;
            bool flag = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    Count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            TempSinkHelper = (IF_MainEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (TempSinkHelper.m_OnPaintDelegate != null && ((System.Delegate)TempSinkHelper.m_OnPaintDelegate).Equals((System.Delegate)Handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // The break ends the scan after one match; a second paint handler
                                // equal to this one stays advised.
                                break;
                            }
                            i++;
                        }
                        while (i < Count);
                    }
                }
                return;
            }
            finally
            {
                if (flag)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// Joins the add_ and remove_ methods above to the events of IF_MainEvents_Event, so adding or
    /// removing a handler through the interface advises or unadvises a sink.
    /// </summary>
    internal sealed partial class IF_MainEvents_EventProvider
    {
        /// <summary>
        /// An explicit interface event, so it is reached only through an IF_MainEvents_Event
        /// reference; adding goes to add_OnActivate and removing to remove_OnActivate.
        /// </summary>
        event IF_MainEvents_OnActivateEventHandler IF_MainEvents_Event.OnActivate
        {
            // Each add creates and advises a new sink, even for a handler that is already added.
            add
            {
                this.add_OnActivate(value);
            }
            // Removes at most one sink, the first whose stored handler equals value.
            remove
            {
                this.remove_OnActivate(value);
            }
        }

        /// <summary>
        /// Routes OnClick handlers to add_OnClick and remove_OnClick.
        /// </summary>
        event IF_MainEvents_OnClickEventHandler IF_MainEvents_Event.OnClick
        {
            add
            {
                this.add_OnClick(value);
            }
            remove
            {
                this.remove_OnClick(value);
            }
        }

        /// <summary>
        /// Routes OnCreate handlers to add_OnCreate and remove_OnCreate.
        /// </summary>
        event IF_MainEvents_OnCreateEventHandler IF_MainEvents_Event.OnCreate
        {
            add
            {
                this.add_OnCreate(value);
            }
            remove
            {
                this.remove_OnCreate(value);
            }
        }

        /// <summary>
        /// Routes OnDblClick handlers to add_OnDblClick and remove_OnDblClick.
        /// </summary>
        event IF_MainEvents_OnDblClickEventHandler IF_MainEvents_Event.OnDblClick
        {
            add
            {
                this.add_OnDblClick(value);
            }
            remove
            {
                this.remove_OnDblClick(value);
            }
        }

        /// <summary>
        /// Routes OnDestroy handlers to add_OnDestroy and remove_OnDestroy.
        /// </summary>
        event IF_MainEvents_OnDestroyEventHandler IF_MainEvents_Event.OnDestroy
        {
            add
            {
                this.add_OnDestroy(value);
            }
            remove
            {
                this.remove_OnDestroy(value);
            }
        }

        /// <summary>
        /// Routes OnDeactivate handlers to add_OnDeactivate and remove_OnDeactivate.
        /// </summary>
        event IF_MainEvents_OnDeactivateEventHandler IF_MainEvents_Event.OnDeactivate
        {
            add
            {
                this.add_OnDeactivate(value);
            }
            remove
            {
                this.remove_OnDeactivate(value);
            }
        }

        /// <summary>
        /// Routes OnKeyPress handlers to add_OnKeyPress and remove_OnKeyPress; the key stays by
        /// reference all the way to the handler.
        /// </summary>
        event IF_MainEvents_OnKeyPressEventHandler IF_MainEvents_Event.OnKeyPress
        {
            add
            {
                this.add_OnKeyPress(value);
            }
            remove
            {
                this.remove_OnKeyPress(value);
            }
        }

        /// <summary>
        /// Routes OnMouseEnter handlers to add_OnMouseEnter and remove_OnMouseEnter.
        /// </summary>
        event IF_MainEvents_OnMouseEnterEventHandler IF_MainEvents_Event.OnMouseEnter
        {
            add
            {
                this.add_OnMouseEnter(value);
            }
            remove
            {
                this.remove_OnMouseEnter(value);
            }
        }

        /// <summary>
        /// Routes OnMouseLeave handlers to add_OnMouseLeave and remove_OnMouseLeave.
        /// </summary>
        event IF_MainEvents_OnMouseLeaveEventHandler IF_MainEvents_Event.OnMouseLeave
        {
            add
            {
                this.add_OnMouseLeave(value);
            }
            remove
            {
                this.remove_OnMouseLeave(value);
            }
        }

        /// <summary>
        /// Routes OnPaint handlers to add_OnPaint and remove_OnPaint.
        /// </summary>
        event IF_MainEvents_OnPaintEventHandler IF_MainEvents_Event.OnPaint
        {
            add
            {
                this.add_OnPaint(value);
            }
            remove
            {
                this.remove_OnPaint(value);
            }
        }
    }
}
