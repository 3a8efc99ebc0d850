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
	[TypeLibType((short)4160)]
	[ComImport]
	[Guid("D161F057-0007-0002-0001-AC714E601002")]
	public interface IDigiLiveCore
	{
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
		bool GetScreenView([In] int ScreenStyleID, [In] int Index, out TxScreenView ScreenView);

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
		/// The declaration order skips DispId 240, 241 and several others, and a few ids appear out
		/// of sequence. Dispatch ids and vtable position are independent, so do not renumber or
		/// sort by id.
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

		[DispId(295)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool SetCameraPrivacyMode([In] int Index, [In] bool PrivacyMode);

		[DispId(296)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GetCameraPrivacyMode([In] int Index);

		/// <summary>
		/// DispId 248 sits among ids near 300, away from its numeric neighbours. Its position here
		/// fixes its vtable slot, so it must not be moved next to 247.
		/// </summary>
		[DispId(248)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int GetCameraMediaProfilesCount([In] int Index);

		/// <summary>
		/// The profile name is returned through an out BStr. Use it only when the call returns
		/// true.
		/// </summary>
		[DispId(298)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GetCameraMediaProfileName([In] int Index, [In] int ProfileIndex, [MarshalAs(UnmanagedType.BStr)] out string ProfileName);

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
	}
}
