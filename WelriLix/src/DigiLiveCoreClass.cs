namespace WelriLix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// COM-imported coclass: the runtime creates the native control and routes every extern member
    /// below through its dispatch interface, so member bodies cannot be added here. TypeLibType
    /// combines the flags for a control and a creatable class. ClassInterfaceType.None
    /// means no class interface is generated, so callers reach members through the implemented
    /// interfaces. ComSourceInterfaces names the event interface by its full type name with a
    /// doubled NUL terminator; changing that namespace or name breaks event hookup.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate), Guid("D161F057-0007-0002-0001-AC714E603002"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("WelriLix.IDigiLiveCoreEvents\0\0")]
    public class DigiLiveCoreClass : IDigiLiveCore, DigiLiveCore, IDigiLiveCoreEvents_Event
    {
        /// <summary>
        /// Whether the control is visible. The wrapper exposes it as CtlVisible, apart from
        /// Control.Visible.
        /// </summary>
        [DispId(201)]
        public virtual extern bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Whether the control's form scrolls its content automatically.
        /// </summary>
        [DispId(202)]
        public virtual extern bool AutoScroll
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Whether the control's form sizes itself to its content. The wrapper exposes it as
        /// CtlAutoSize.
        /// </summary>
        [DispId(203)]
        public virtual extern bool AutoSize
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Border style of the control's form.
        /// </summary>
        [DispId(204)]
        public virtual extern TxActiveFormBorderStyle AxBorderStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Caption text. DispId -518 is the standard caption property id.
        /// </summary>
        [DispId(-518)]
        public virtual extern string Caption
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Back colour as an OLE_COLOR value; the wrapper converts it to and from
        /// System.Drawing.Color. DispId -501 is the standard back-colour property id.
        /// </summary>
        [DispId(-501)]
        public virtual extern uint Color
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Font is exposed through the OLE Automation IFontDisp. DispId -512 is the standard
        /// DISPID_FONT, so get, let and set all share it and differ only by invoke kind.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-512)]
        public virtual extern IFontDisp get_Font();
        /// <summary>
        /// The "let" form assigns by value (DISPATCH_PROPERTYPUT); the "set" form below assigns by
        /// reference (DISPATCH_PROPERTYPUTREF).
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_Font([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IFontDisp")] IFontDisp Value);
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Font([ComAliasName("stdole.IFontDisp"), In, MarshalAs(UnmanagedType.Interface)] ref IFontDisp Value);
        /// <summary>
        /// Whether the control's form sees key presses before its focused element.
        /// </summary>
        [DispId(205)]
        public virtual extern bool KeyPreview
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Pixel density the control's form is laid out for.
        /// </summary>
        [DispId(206)]
        public virtual extern int PixelsPerInch
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// How the control's form is scaled when printed.
        /// </summary>
        [DispId(207)]
        public virtual extern TxPrintScale PrintScale
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Whether the control's form scales itself to PixelsPerInch.
        /// </summary>
        [DispId(208)]
        public virtual extern bool Scaled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Whether the control's form is active. Read-only.
        /// </summary>
        [DispId(209)]
        public virtual extern bool Active
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Whether the control's form accepts dropped items.
        /// </summary>
        [DispId(210)]
        public virtual extern bool DropTarget
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Help file of the control's form.
        /// </summary>
        [DispId(211)]
        public virtual extern string HelpFile
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Popup mode of the control's form.
        /// </summary>
        [DispId(212)]
        public virtual extern TxPopupMode PopupMode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Whether the control's form snaps to the screen edges.
        /// </summary>
        [DispId(213)]
        public virtual extern bool ScreenSnap
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Distance in pixels within which ScreenSnap applies.
        /// </summary>
        [DispId(214)]
        public virtual extern int SnapBuffer
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Whether other windows may dock on the control's form.
        /// </summary>
        [DispId(215)]
        public virtual extern bool DockSite
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Whether the control's form paints through an off-screen buffer.
        /// </summary>
        [DispId(216)]
        public virtual extern bool DoubleBuffered
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Whether alignment of the form's children is suspended. Read-only.
        /// </summary>
        [DispId(217)]
        public virtual extern bool AlignDisabled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Whether the mouse pointer is over the control's form. Read-only.
        /// </summary>
        [DispId(218)]
        public virtual extern bool MouseInClient
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Number of visible windows docked on the control's form. Read-only.
        /// </summary>
        [DispId(219)]
        public virtual extern int VisibleDockClientCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Whether the form takes DoubleBuffered from its parent.
        /// </summary>
        [DispId(220)]
        public virtual extern bool ParentDoubleBuffered
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Whether docking on the form goes through a dock manager.
        /// </summary>
        [DispId(221)]
        public virtual extern bool UseDockManager
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Whether the control takes input. DispId -514 is the standard enabled property id.
        /// </summary>
        [DispId(-514)]
        public virtual extern bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Left edge as last set explicitly, not as laid out. Read-only.
        /// </summary>
        [DispId(222)]
        public virtual extern int ExplicitLeft
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Top edge as last set explicitly, not as laid out. Read-only.
        /// </summary>
        [DispId(223)]
        public virtual extern int ExplicitTop
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Width as last set explicitly, not as laid out. Read-only.
        /// </summary>
        [DispId(224)]
        public virtual extern int ExplicitWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Height as last set explicitly, not as laid out. Read-only.
        /// </summary>
        [DispId(225)]
        public virtual extern int ExplicitHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Whether the form keeps its margins when aligned.
        /// </summary>
        [DispId(226)]
        public virtual extern bool AlignWithMargins
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Whether the form takes its custom hint from its parent.
        /// </summary>
        [DispId(227)]
        public virtual extern bool ParentCustomHint
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// PreserveSig returns the native result directly instead of turning a failing HRESULT into
        /// an exception, so callers must check the bool themselves. The same holds for every member
        /// marked PreserveSig in this class; members without it (Disconnect, MatrixTimer,
        /// SetContextMenus, GetVersion and others) raise a COMException on failure instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe4)]
        public virtual extern bool Connect([In, MarshalAs(UnmanagedType.BStr)] string ConnectionString, [In] int ObjectTypes, [In] bool AutoReconnect, [In] bool WaitForConnection);
        /// <summary>
        /// Not PreserveSig, so a failing HRESULT surfaces as an exception rather than a return
        /// value.
        /// </summary>
        [DispId(0xe5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Disconnect();
        [DispId(230), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetScreenStyleCount();
        /// <summary>
        /// Count/Get pairs follow one pattern: call the Count method, then index 0 to Count-1; the
        /// bool reports whether the out struct was filled, so read the struct only when it is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe7)]
        public virtual extern bool GetScreenStyle([In] int Index, out TxScreenStyle ScreenStyle);
        /// <summary>
        /// Takes a screen style ID, not a position in the style list; pass the ID read from a
        /// TxScreenStyle, not the loop index used with GetScreenStyle.
        /// </summary>
        [DispId(0xe8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetScreenViewCount([In] int ScreenStyleID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe9)]
        public virtual extern bool GetScreenView([In] int ScreenStyleID, [In] int Index, ref TxScreenView ScreenView);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xea)]
        public virtual extern int GetCameraCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xeb)]
        public virtual extern bool GetCamera([In] int Index, out TxCamera Camera);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xec)]
        public virtual extern int GetMapCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xed)]
        public virtual extern bool GetMap([In] int Index, out TxMap Map);
        [DispId(0xee), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetMatrixSpotCount();
        [DispId(0xef), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetMatrixObject([In] int Index, out TxMatrixObject MatrixObject);
        /// <summary>
        /// Index of the selected spot of the camera matrix.
        /// </summary>
        [DispId(240)]
        public virtual extern int MatrixSelectedIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Screen style id of the camera matrix layout. The client sets it before adding
        /// its camera with MatrixAddObject.
        /// </summary>
        [DispId(241)]
        public virtual extern int MatrixScreenStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Returns false rather than throwing when the object cannot be placed, because of
        /// PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf2)]
        public virtual extern bool MatrixAddObject([In] int ObjectType, [MarshalAs(UnmanagedType.BStr), In] string Server, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int Spot);
        [DispId(0xf3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MatrixRemoveObject([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf4)]
        public virtual extern void MatrixLoadScreenView([MarshalAs(UnmanagedType.BStr), In] string ViewName, [In] TxScreenViewVisibility Visibility);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf5)]
        public virtual extern void MatrixRemoveObjects();
        /// <summary>
        /// The int result is returned unchanged from the control; this wrapper gives it no meaning.
        /// </summary>
        [DispId(0xf6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int MatrixSaveScreenView([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] TxScreenViewVisibility Visibility, [MarshalAs(UnmanagedType.BStr), In] string Data, [In] int SaveType);
        [DispId(0xf7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MatrixTimer([In] int Command);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMatrixCurrentScreenViewName();
        /// <summary>
        /// The DispId sequence jumps from 0xf7 to 0xf9 here, with 0xf8 used further down by
        /// GetCameraMediaProfilesCount. Declaration order does not set dispatch IDs, so keep each
        /// DispId attribute exactly as declared when reordering members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(250)]
        public virtual extern int PTZSupport([In] int Index);
        /// <summary>
        /// The PTZ methods take a camera Index as their first argument and return the control's int
        /// status unchanged; the meaning of Operation, Speed and Value codes is defined by the
        /// control, not here.
        /// </summary>
        [DispId(0xfb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PTZSimple([In] int Index, [In] int Operation, [In] int Speed);
        [DispId(0xfc), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PTZRelative([In] int Index, [In] int Operation, [In] int Value, [In] int Speed);
        [DispId(0xfd), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PTZAbsolute([In] int Index, [In] int Operation, [In] int Value, [In] int Speed);
        /// <summary>
        /// Pan, tilt, zoom, focus and iris are passed together in one call, so a caller must resend
        /// all five each time, even to change just one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xfe)]
        public virtual extern int PTZContinuous([In] int Index, [In] int Pan, [In] int Tilt, [In] int Zoom, [In] int Focus, [In] int Iris);
        [DispId(0xff), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PTZAutoFocus([In] int Index, [In] int Operation);
        [DispId(0x100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PTZAutoIris([In] int Index, [In] int Operation);
        [DispId(0x101), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PTZMenuControl([In] int Index, [In] int Operation);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x102)]
        public virtual extern int PTZCallPattern([In] int Index, [In] int Pattern);
        [DispId(0x103), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PTZCallPreset([In] int Index, [In] int Preset, [In] int Speed);
        [DispId(260), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PTZSetPreset([In] int Index, [In] int Preset, [MarshalAs(UnmanagedType.BStr), In] string Description);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x105)]
        public virtual extern int PTZWiper([In] int Index, [In] int Operation);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x106)]
        public virtual extern int PTZAuxiliary([In] int Index, [In] int Operation, [In] int Value);
        [DispId(0x107), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetPTZPresetCount([In] int Index);
        [DispId(0x108), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetPTZPreset([In] int Index, [In] int PresetIndex, out TxPreset Preset);
        [DispId(0x109), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetPTZAuxiliaryCount([In] int Index);
        [DispId(0x10a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetPTZAuxiliary([In] int Index, [In] int AuxiliaryIndex, out TxPTZAuxiliary Auxiliary);
        /// <summary>
        /// PTZLock is 0x10b and PTZPatrol is 0x10d, while GetServerCount below is 0x10c. Members
        /// are bound by these IDs, not by their order in the file.
        /// </summary>
        [DispId(0x10b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool PTZLock([In] int Index);
        [DispId(0x10d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool PTZPatrol([In] int Index, [In] int Operation, [In] int Patrol);
        [DispId(0x10c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetServerCount();
        [DispId(270), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetServer([In] int Index, out TxServer Server);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10f)]
        public virtual extern TxUserRights GetUserRights();
        [DispId(0x110), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool MatrixDeleteScreenView([In] int ScreenStyle, [MarshalAs(UnmanagedType.BStr), In] string Name, [In] TxScreenViewVisibility Visibility);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x111)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMatrixCurrentScreenViewData();
        /// <summary>
        /// Value is marshaled as a VARIANT, so the boxed type returned depends on the Config code
        /// requested; check its runtime type before casting.
        /// </summary>
        [DispId(0x112), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetConfig([In] int Config, [MarshalAs(UnmanagedType.Struct)] out object Value);
        /// <summary>
        /// Value is marshaled as a VARIANT; the boxed CLR type decides the variant type sent, so
        /// pass the type the control expects for that Config code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x113)]
        public virtual extern bool SetConfig([In] int Config, [MarshalAs(UnmanagedType.Struct), In] object Value);
        /// <summary>
        /// Whether several PTZ commands may run at the same time.
        /// </summary>
        [DispId(276)]
        public virtual extern bool PTZSimultaneous
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [DispId(0x115), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetContextMenus([In] int ObjectType, [In] int Menus);
        [DispId(0x116), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetContextMenus([In] int ObjectType);
        /// <summary>
        /// Returns an int status, while the matching getter below returns bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x117)]
        public virtual extern int SetPTZVisualJoystick([In] int Index, [In] bool Active);
        [DispId(280), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetPTZVisualJoystick([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x119)]
        public virtual extern void SetPTZControlType([In] int Index, [In] int ControlType);
        [DispId(0x11a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool PTZAvailable([In] int Index);
        /// <summary>
        /// Read ControlType only when the call returns true.
        /// </summary>
        [DispId(0x11b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetPTZControlType([In] int Index, out int ControlType);
        /// <summary>
        /// The bool return reports whether the query succeeded; Active carries the patrol state, so
        /// do not confuse the two.
        /// </summary>
        [DispId(0x11c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AutoPTZPatrolActive([In] int Index, out bool Active);
        [DispId(0x11d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetPTZPatrolSchemeCount([In] int Index);
        [DispId(0x11e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetPTZPatrolScheme([In] int Index, [In] int PTZPatrolIndex, out TxPTZPatrolScheme PTZPatrol);
        /// <summary>
        /// Unlike the getters above there is no success flag; a failure is raised as an exception.
        /// </summary>
        [DispId(0x11f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetVersion(out TxVersion Version);
        /// <summary>
        /// The FilePath string is passed unchanged to the native control, which writes the file;
        /// Format is a control-defined code.
        /// </summary>
        [DispId(0x120), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SaveSnapshot([In] int Index, [In] int Format, [MarshalAs(UnmanagedType.BStr), In] string FilePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x121)]
        public virtual extern int PTZContinuousSupport([In] int Index);
        [DispId(290), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern TxScreenViewVisibility GetMatrixCurrentScreenViewVisibility();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x123), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetMatrixMainScreenViewName();
        [DispId(0x124), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern TxScreenViewVisibility GetMatrixMainScreenViewVisibility();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x125)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMatrixMainScreenViewData();
        /// <summary>
        /// Language of the control's texts.
        /// </summary>
        [DispId(294)]
        public virtual extern string LanguageID
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Both the privacy getter and setter take the camera Index used by the PTZ methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x127)]
        public virtual extern bool SetCameraPrivacyMode([In] int Index, [In] bool PrivacyMode);
        [DispId(0x128), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetCameraPrivacyMode([In] int Index);
        /// <summary>
        /// Whether the user may select spots of the camera matrix.
        /// </summary>
        [DispId(297)]
        public virtual extern bool MatrixSelectable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Declared with DispId 0xf8, out of numeric order with its neighbours, which are 0x127 to
        /// 0x12e. Dispatch binds by this ID, so it must not be renumbered to match its position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf8)]
        public virtual extern int GetCameraMediaProfilesCount([In] int Index);
        /// <summary>
        /// ProfileName is a BSTR passed by reference; read it only when the call returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12a)]
        public virtual extern bool GetCameraMediaProfileName([In] int Index, [In] int ProfileIndex, [MarshalAs(UnmanagedType.BStr)] ref string ProfileName);
        [DispId(0x12b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCameraActiveMediaProfile([In] int Index);
        /// <summary>
        /// The argument is a profile name, presumably one read through GetCameraMediaProfileName,
        /// not an index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(300)]
        public virtual extern bool SetCameraActiveMediaProfile([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string MediaProfile);
        /// <summary>
        /// Start and stop are separate calls and each returns false on failure.
        /// </summary>
        [DispId(0x12d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool StartLocalRecording([In] int Index);
        [DispId(0x12e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool StopLocalRecording([In] int Index);
        /// <summary>
        /// The features the connected user may use on saved views (save, delete). The
        /// struct is returned by value under PreserveSig.
        /// This member and the eight after it are the ones the wrapper's view methods
        /// (AxDigiLiveCore.Views.cs) call; no caller states their DispIds, so they follow 302 in order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(303)]
        public virtual extern TxUserFeatures GetUserFeatures();
        /// <summary>
        /// Deletes the saved view of this name under the screen style; false on failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(304)]
        public virtual extern bool MatrixDeleteView([In] int ScreenStyle, [In] [MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Layout data of the view the matrix shows, as MatrixSaveView takes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(305)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMatrixCurrentViewData();
        /// <summary>
        /// Shows the saved view of this name in the matrix.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(306)]
        public virtual extern void MatrixLoadView([In] [MarshalAs(UnmanagedType.BStr)] string ViewName);
        /// <summary>
        /// Saves Data as a view named Name; returns the control's int status.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(307)]
        public virtual extern int MatrixSaveView([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.BStr)] string Data, [In] int SaveType);
        /// <summary>
        /// Lets the user select matrix spots, or not. The camera editor and viewer turn it
        /// off for their single camera.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(308)]
        public virtual extern void SetMatrixSelectable([In] bool Selectable);
        /// <summary>
        /// Name of the view the matrix shows.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(309)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMatrixCurrentViewName();
        /// <summary>
        /// Number of saved user views of the screen style; the bound for GetUserView.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(310)]
        public virtual extern int GetUserViewCount([In] int ScreenStyleID);
        /// <summary>
        /// Fills UserView with a saved user view of the screen style. Read it only when the
        /// call returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(311)]
        public virtual extern bool GetUserView([In] int ScreenStyleID, [In] int Index, out TxUserView UserView);
        /// <summary>
        /// Raised when the control becomes active.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnActivateEventHandler OnActivate;
        /// <summary>
        /// Raised when the control is clicked.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnClickEventHandler OnClick;
        /// <summary>
        /// Raised when the control has been created.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnCreateEventHandler OnCreate;
        /// <summary>
        /// Raised when the control is double-clicked.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnDblClickEventHandler OnDblClick;
        /// <summary>
        /// Raised when the control is being destroyed.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnDestroyEventHandler OnDestroy;
        /// <summary>
        /// Raised when the control stops being active.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnDeactivateEventHandler OnDeactivate;
        /// <summary>
        /// Raised for a key press. keyAscii is passed by reference, so a handler may change
        /// the key the control goes on with.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnKeyPressEventHandler OnKeyPress;
        /// <summary>
        /// Raised when the mouse pointer enters the control.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnMouseEnterEventHandler OnMouseEnter;
        /// <summary>
        /// Raised when the mouse pointer leaves the control.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnMouseLeaveEventHandler OnMouseLeave;
        /// <summary>
        /// Raised when the control paints itself.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnPaintEventHandler OnPaint;
        /// <summary>
        /// Raised when one object is removed from the matrix, with its index.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnMatrixRemoveObjectEventHandler OnMatrixRemoveObject;
        /// <summary>
        /// Raised when all objects are removed from the matrix.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnMatrixRemoveObjectsEventHandler OnMatrixRemoveObjects;
        /// <summary>
        /// Raised when a matrix spot is selected.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnMatrixSpotSelectedEventHandler OnMatrixSpotSelected;
        /// <summary>
        /// Raised when a matrix spot is deselected.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnMatrixSpotDeselectedEventHandler OnMatrixSpotDeselected;
        /// <summary>
        /// Raised for an operation of the matrix timer (see MatrixTimer).
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnMatrixTimerOperationEventHandler OnMatrixTimerOperation;
        /// <summary>
        /// Raised when the patrol state of a PTZ camera changes.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnPTZPatrolStateEventHandler OnPTZPatrolState;
        /// <summary>
        /// Raised when the PTZ lock of a camera is taken or released (see PTZLock).
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnPTZLockStateEventHandler OnPTZLockState;
        /// <summary>
        /// Raised when a PTZ lock could not be taken.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnPTZLockErrorEventHandler OnPTZLockError;
        /// <summary>
        /// Raised when a connection started with Connect has completed.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnConnectionCompleteEventHandler OnConnectionComplete;
        /// <summary>
        /// Raised when an object on the server is added, changed or removed.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnSystemObjectUpdatedEventHandler OnSystemObjectUpdated;
        /// <summary>
        /// Raised when the connection status changes. message is passed by reference, so a
        /// handler may replace the text the control gets back.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnConnectionStatusEventHandler OnConnectionStatus;
        /// <summary>
        /// Raised when the privacy mode of a camera changes (see SetCameraPrivacyMode).
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnCameraPrivacyModeStateEventHandler OnCameraPrivacyModeState;
        /// <summary>
        /// Raised when a PTZ camera comes into or goes out of use.
        /// </summary>
        public virtual extern event IDigiLiveCoreEvents_OnPTZUsageEventHandler OnPTZUsage;
    }
}
