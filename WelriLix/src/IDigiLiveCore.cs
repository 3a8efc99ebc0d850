using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WelriLix
{
	/// <summary>
	/// The flag value combines the dual and dispatchable type flags, so callers may bind through
	/// the vtable or through IDispatch. The declaration order of members must match the native
	/// vtable slot order exactly. Reordering, inserting or removing a member shifts every later
	/// slot and makes calls land on the wrong native method.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	[Guid("D161F057-0007-0002-0001-AC714E601002")]
	public interface IDigiLiveCore
	{
		/// <summary>
		/// Whether the control is visible. The wrapper exposes it as CtlVisible, apart from
		/// Control.Visible.
		/// </summary>
		[DispId(201)]
		bool Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Whether the control's form scrolls its content automatically.
		/// </summary>
		[DispId(202)]
		bool AutoScroll
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Whether the control's form sizes itself to its content. The wrapper exposes it as
		/// CtlAutoSize.
		/// </summary>
		[DispId(203)]
		bool AutoSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Border style of the control's form.
		/// </summary>
		[DispId(204)]
		TxActiveFormBorderStyle AxBorderStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Caption text. DispId -518 is the standard caption property id.
		/// </summary>
		[DispId(-518)]
		string Caption
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Back colour as an OLE_COLOR value; the wrapper converts it to and from
		/// System.Drawing.Color. DispId -501 is the standard back-colour property id.
		/// </summary>
		[DispId(-501)]
		uint Color
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// DispId -512 is the standard font property id. The getter and both setters share it
		/// because they are the get, put and putref accessors of one property.
		/// </summary>
		[DispId(-512)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: ComAliasName("stdole.IFontDisp")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		global::stdole.IFontDisp get_Font();

		/// <summary>
		/// This is the by-value put accessor. The put accessor must come before the putref accessor
		/// below, because each takes its own vtable slot.
		/// </summary>
		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] global::stdole.IFontDisp Value);

		/// <summary>
		/// This is the putref accessor, which assigns the font object by reference. It is a
		/// separate slot from the put accessor above, so neither may be dropped, even if callers
		/// only use one of them.
		/// </summary>
		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void set_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] ref global::stdole.IFontDisp Value);

		/// <summary>
		/// Whether the control's form sees key presses before its focused element.
		/// </summary>
		[DispId(205)]
		bool KeyPreview
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Pixel density the control's form is laid out for.
		/// </summary>
		[DispId(206)]
		int PixelsPerInch
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// How the control's form is scaled when printed.
		/// </summary>
		[DispId(207)]
		TxPrintScale PrintScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Whether the control's form scales itself to PixelsPerInch.
		/// </summary>
		[DispId(208)]
		bool Scaled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Whether the control's form is active. Read-only.
		/// </summary>
		[DispId(209)]
		bool Active
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Whether the control's form accepts dropped items.
		/// </summary>
		[DispId(210)]
		bool DropTarget
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Help file of the control's form.
		/// </summary>
		[DispId(211)]
		string HelpFile
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Popup mode of the control's form.
		/// </summary>
		[DispId(212)]
		TxPopupMode PopupMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Whether the control's form snaps to the screen edges.
		/// </summary>
		[DispId(213)]
		bool ScreenSnap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Distance in pixels within which ScreenSnap applies.
		/// </summary>
		[DispId(214)]
		int SnapBuffer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Whether other windows may dock on the control's form.
		/// </summary>
		[DispId(215)]
		bool DockSite
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Whether the control's form paints through an off-screen buffer.
		/// </summary>
		[DispId(216)]
		bool DoubleBuffered
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Whether alignment of the form's children is suspended. Read-only.
		/// </summary>
		[DispId(217)]
		bool AlignDisabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Whether the mouse pointer is over the control's form. Read-only.
		/// </summary>
		[DispId(218)]
		bool MouseInClient
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Number of visible windows docked on the control's form. Read-only.
		/// </summary>
		[DispId(219)]
		int VisibleDockClientCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Whether the form takes DoubleBuffered from its parent.
		/// </summary>
		[DispId(220)]
		bool ParentDoubleBuffered
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Whether docking on the form goes through a dock manager.
		/// </summary>
		[DispId(221)]
		bool UseDockManager
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Whether the control takes input. DispId -514 is the standard enabled property id.
		/// </summary>
		[DispId(-514)]
		bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Left edge as last set explicitly, not as laid out. Read-only.
		/// </summary>
		[DispId(222)]
		int ExplicitLeft
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Top edge as last set explicitly, not as laid out. Read-only.
		/// </summary>
		[DispId(223)]
		int ExplicitTop
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Width as last set explicitly, not as laid out. Read-only.
		/// </summary>
		[DispId(224)]
		int ExplicitWidth
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Height as last set explicitly, not as laid out. Read-only.
		/// </summary>
		[DispId(225)]
		int ExplicitHeight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Whether the form keeps its margins when aligned.
		/// </summary>
		[DispId(226)]
		bool AlignWithMargins
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Whether the form takes its custom hint from its parent.
		/// </summary>
		[DispId(227)]
		bool ParentCustomHint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// PreserveSig returns the native result directly, with no conversion of a failing HRESULT
		/// into an exception. So a false result, not an exception, signals that the connection
		/// failed.
		/// </summary>
		[DispId(228)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool Connect([In] [MarshalAs(UnmanagedType.BStr)] string ConnectionString, [In] int ObjectTypes, [In] bool AutoReconnect, [In] bool WaitForConnection);

		/// <summary>
		/// Without PreserveSig, a failing HRESULT from this call is thrown as a COMException.
		/// Callers therefore need a try block here rather than a return-value check.
		/// </summary>
		[DispId(229)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Disconnect();

		[DispId(230)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int GetScreenStyleCount();

		/// <summary>
		/// The out structure is filled by native code. Read it only when the call returns true.
		/// </summary>
		[DispId(231)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GetScreenStyle([In] int Index, out TxScreenStyle ScreenStyle);

		[DispId(232)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int GetScreenViewCount([In] int ScreenStyleID);

		[DispId(233)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GetScreenView([In] int ScreenStyleID, [In] int Index, ref TxScreenView ScreenView);

		[DispId(234)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int GetCameraCount();

		[DispId(235)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GetCamera([In] int Index, out TxCamera Camera);

		[DispId(236)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int GetMapCount();

		[DispId(237)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GetMap([In] int Index, out TxMap Map);

		[DispId(238)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int GetMatrixSpotCount();

		[DispId(239)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GetMatrixObject([In] int Index, out TxMatrixObject MatrixObject);

		/// <summary>
		/// Index of the selected spot of the camera matrix.
		/// </summary>
		[DispId(240)]
		int MatrixSelectedIndex
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Screen style id of the camera matrix layout. The client sets it before adding
		/// its camera with MatrixAddObject.
		/// </summary>
		[DispId(241)]
		int MatrixScreenStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// A few ids appear out of sequence (269 before 268, 248 near 300). Dispatch ids and vtable
		/// position are independent, so do not renumber or sort by id.
		/// </summary>
		[DispId(242)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool MatrixAddObject([In] int ObjectType, [In] [MarshalAs(UnmanagedType.BStr)] string Server, [In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] int Spot);

		[DispId(243)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MatrixRemoveObject([In] int Index);

		/// <summary>
		/// The visibility enum crosses the boundary as its underlying integer. Its member values
		/// must stay equal to the native constants.
		/// </summary>
		[DispId(244)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MatrixLoadScreenView([In] [MarshalAs(UnmanagedType.BStr)] string ViewName, [In] TxScreenViewVisibility Visibility);

		[DispId(245)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MatrixRemoveObjects();

		/// <summary>
		/// This method returns an int status rather than a bool, so its result has to be checked
		/// against the native status codes.
		/// </summary>
		[DispId(246)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int MatrixSaveScreenView([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] TxScreenViewVisibility Visibility, [In] [MarshalAs(UnmanagedType.BStr)] string Data, [In] int SaveType);

		[DispId(247)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MatrixTimer([In] int Command);

		/// <summary>
		/// The BStr marshaling frees the native string after it is copied into a managed string, so
		/// the caller owns only the managed copy.
		/// </summary>
		[DispId(249)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetMatrixCurrentScreenViewName();

		[DispId(250)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int PTZSupport([In] int Index);

		[DispId(251)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int PTZSimple([In] int Index, [In] int Operation, [In] int Speed);

		[DispId(252)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int PTZRelative([In] int Index, [In] int Operation, [In] int Value, [In] int Speed);

		[DispId(253)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int PTZAbsolute([In] int Index, [In] int Operation, [In] int Value, [In] int Speed);

		[DispId(254)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int PTZContinuous([In] int Index, [In] int Pan, [In] int Tilt, [In] int Zoom, [In] int Focus, [In] int Iris);

		[DispId(255)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int PTZAutoFocus([In] int Index, [In] int Operation);

		[DispId(256)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int PTZAutoIris([In] int Index, [In] int Operation);

		[DispId(257)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int PTZMenuControl([In] int Index, [In] int Operation);

		[DispId(258)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int PTZCallPattern([In] int Index, [In] int Pattern);

		[DispId(259)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int PTZCallPreset([In] int Index, [In] int Preset, [In] int Speed);

		[DispId(260)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int PTZSetPreset([In] int Index, [In] int Preset, [In] [MarshalAs(UnmanagedType.BStr)] string Description);

		[DispId(261)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int PTZWiper([In] int Index, [In] int Operation);

		[DispId(262)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int PTZAuxiliary([In] int Index, [In] int Operation, [In] int Value);

		[DispId(263)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int GetPTZPresetCount([In] int Index);

		[DispId(264)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GetPTZPreset([In] int Index, [In] int PresetIndex, out TxPreset Preset);

		[DispId(265)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int GetPTZAuxiliaryCount([In] int Index);

		[DispId(266)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GetPTZAuxiliary([In] int Index, [In] int AuxiliaryIndex, out TxPTZAuxiliary Auxiliary);

		[DispId(267)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool PTZLock([In] int Index);

		/// <summary>
		/// DispId 269 is declared before 268 on purpose. The vtable position follows the
		/// declaration order, not the id.
		/// </summary>
		[DispId(269)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool PTZPatrol([In] int Index, [In] int Operation, [In] int Patrol);

		[DispId(268)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int GetServerCount();

		[DispId(270)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GetServer([In] int Index, out TxServer Server);

		/// <summary>
		/// The struct is returned by value under PreserveSig. Its managed layout must match the
		/// native layout field for field.
		/// </summary>
		[DispId(271)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		TxUserRights GetUserRights();

		[DispId(272)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool MatrixDeleteScreenView([In] int ScreenStyle, [In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] TxScreenViewVisibility Visibility);

		[DispId(273)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetMatrixCurrentScreenViewData();

		/// <summary>
		/// The Struct marshaling carries the value as a VARIANT. The managed type of the object
		/// that comes back depends on the variant type the native side chooses.
		/// </summary>
		[DispId(274)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GetConfig([In] int Config, [MarshalAs(UnmanagedType.Struct)] out object Value);

		/// <summary>
		/// The managed object is converted into a VARIANT. Its runtime type therefore decides which
		/// variant type the native side receives.
		/// </summary>
		[DispId(275)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool SetConfig([In] int Config, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		/// <summary>
		/// Whether several PTZ commands may run at the same time.
		/// </summary>
		[DispId(276)]
		bool PTZSimultaneous
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(277)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetContextMenus([In] int ObjectType, [In] int Menus);

		[DispId(278)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int GetContextMenus([In] int ObjectType);

		[DispId(279)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int SetPTZVisualJoystick([In] int Index, [In] bool Active);

		[DispId(280)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GetPTZVisualJoystick([In] int Index);

		[DispId(281)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetPTZControlType([In] int Index, [In] int ControlType);

		[DispId(282)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool PTZAvailable([In] int Index);

		[DispId(283)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GetPTZControlType([In] int Index, out int ControlType);

		[DispId(284)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool AutoPTZPatrolActive([In] int Index, out bool Active);

		[DispId(285)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int GetPTZPatrolSchemeCount([In] int Index);

		[DispId(286)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GetPTZPatrolScheme([In] int Index, [In] int PTZPatrolIndex, out TxPTZPatrolScheme PTZPatrol);

		/// <summary>
		/// This is not PreserveSig, so a failure throws instead of leaving the version structure
		/// unset.
		/// </summary>
		[DispId(287)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetVersion(out TxVersion Version);

		[DispId(288)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool SaveSnapshot([In] int Index, [In] int Format, [In] [MarshalAs(UnmanagedType.BStr)] string FilePath);

		[DispId(289)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int PTZContinuousSupport([In] int Index);

		[DispId(290)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		TxScreenViewVisibility GetMatrixCurrentScreenViewVisibility();

		[DispId(291)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetMatrixMainScreenViewName();

		[DispId(292)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		TxScreenViewVisibility GetMatrixMainScreenViewVisibility();

		[DispId(293)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetMatrixMainScreenViewData();

		/// <summary>
		/// Language of the control's texts.
		/// </summary>
		[DispId(294)]
		string LanguageID
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(295)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool SetCameraPrivacyMode([In] int Index, [In] bool PrivacyMode);

		[DispId(296)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GetCameraPrivacyMode([In] int Index);

		/// <summary>
		/// Whether the user may select spots of the camera matrix.
		/// </summary>
		[DispId(297)]
		bool MatrixSelectable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// DispId 248 sits among ids near 300, away from its numeric neighbours. Its position here
		/// fixes its vtable slot, so it must not be moved next to 247.
		/// </summary>
		[DispId(248)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int GetCameraMediaProfilesCount([In] int Index);

		/// <summary>
		/// The profile name is returned through a by-reference BStr. Use it only when the call
		/// returns true.
		/// </summary>
		[DispId(298)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GetCameraMediaProfileName([In] int Index, [In] int ProfileIndex, [MarshalAs(UnmanagedType.BStr)] ref string ProfileName);

		[DispId(299)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCameraActiveMediaProfile([In] int Index);

		[DispId(300)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool SetCameraActiveMediaProfile([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string MediaProfile);

		[DispId(301)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool StartLocalRecording([In] int Index);

		[DispId(302)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool StopLocalRecording([In] int Index);

		/// <summary>
		/// The features the connected user may use on saved views (save, delete). The
		/// struct is returned by value under PreserveSig.
		/// This member and the eight after it are the ones the wrapper's view methods
		/// (AxDigiLiveCore.Views.cs) call; no caller states their DispIds, so they follow 302 in order.
		/// </summary>
		[DispId(303)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		TxUserFeatures GetUserFeatures();

		/// <summary>
		/// Deletes the saved view of this name under the screen style; false on failure.
		/// </summary>
		[DispId(304)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool MatrixDeleteView([In] int ScreenStyle, [In] [MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Layout data of the view the matrix shows, as MatrixSaveView takes it.
		/// </summary>
		[DispId(305)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetMatrixCurrentViewData();

		/// <summary>
		/// Shows the saved view of this name in the matrix.
		/// </summary>
		[DispId(306)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MatrixLoadView([In] [MarshalAs(UnmanagedType.BStr)] string ViewName);

		/// <summary>
		/// Saves Data as a view named Name; returns the control's int status.
		/// </summary>
		[DispId(307)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int MatrixSaveView([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.BStr)] string Data, [In] int SaveType);

		/// <summary>
		/// Lets the user select matrix spots, or not. The camera editor and viewer turn it
		/// off for their single camera.
		/// </summary>
		[DispId(308)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetMatrixSelectable([In] bool Selectable);

		/// <summary>
		/// Name of the view the matrix shows.
		/// </summary>
		[DispId(309)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetMatrixCurrentViewName();

		/// <summary>
		/// Number of saved user views of the screen style; the bound for GetUserView.
		/// </summary>
		[DispId(310)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int GetUserViewCount([In] int ScreenStyleID);

		/// <summary>
		/// Fills UserView with a saved user view of the screen style. Read it only when the
		/// call returns true.
		/// </summary>
		[DispId(311)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GetUserView([In] int ScreenStyleID, [In] int Index, out TxUserView UserView);
	}
}
