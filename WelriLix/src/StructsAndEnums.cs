using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace WelriLix
{
	//------------------------------------------------
	//  Structures
	//------------------------------------------------
	[StructLayout(LayoutKind.Sequential, Pack = 2), Guid("62E4684D-0AB8-4299-8FEA-0CB06263FFB1")]
	public struct TxUserFeatures
	{
		/// <summary>
		/// Field order and Int16 widths fix the native layout; Pack = 2 keeps the struct four
		/// bytes.
		/// </summary>
		public Int16 SaveView;
		public Int16 DeleteView;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 4), Guid("73A35716-CEC2-404C-B8C2-3C36C92B38D8")]
	public struct TxUserView
	{
		/// <summary>
		/// Both strings cross as COM BSTRs, not C-style char pointers.
		/// </summary>
		[MarshalAs(UnmanagedType.BStr)]
		public string Name;
		[MarshalAs(UnmanagedType.BStr)]
		public string Data;
	}

	/// <summary>
	/// One camera of the connected server, filled by GetCamera. Only the camera name is
	/// declared: it is the one field the client reads.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct TxCamera
	{
		/// <summary>
		/// Camera name as the server knows it; a BSTR on the COM side.
		/// </summary>
		[MarshalAs(UnmanagedType.BStr)]
		public string Name;
	}

	/// <summary>
	/// One PTZ preset of a camera, filled by GetPTZPreset. Only the preset number is
	/// declared: it is the one field the client reads.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct TxPreset
	{
		/// <summary>
		/// Preset number, the value passed back to PTZCallPreset.
		/// </summary>
		public int ID;
	}

	/// <summary>
	/// One screen style (matrix layout), filled by GetScreenStyle. No field is read by
	/// any caller, so none is declared.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct TxScreenStyle
	{
	}

	/// <summary>
	/// One saved screen view of a screen style, filled by GetScreenView. No field is read
	/// by any caller, so none is declared.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct TxScreenView
	{
	}

	/// <summary>
	/// One map of the connected server, filled by GetMap. No field is read by any caller,
	/// so none is declared.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct TxMap
	{
	}

	/// <summary>
	/// One object shown in a matrix spot, filled by GetMatrixObject. No field is read by
	/// any caller, so none is declared.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct TxMatrixObject
	{
	}

	/// <summary>
	/// One PTZ auxiliary output of a camera, filled by GetPTZAuxiliary. No field is read
	/// by any caller, so none is declared.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct TxPTZAuxiliary
	{
	}

	/// <summary>
	/// One PTZ patrol scheme of a camera, filled by GetPTZPatrolScheme. No field is read
	/// by any caller, so none is declared.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct TxPTZPatrolScheme
	{
	}

	/// <summary>
	/// One server known to the control, filled by GetServer. No field is read by any
	/// caller, so none is declared.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct TxServer
	{
	}

	/// <summary>
	/// Rights of the connected user, returned by GetUserRights. No field is read by any
	/// caller, so none is declared.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct TxUserRights
	{
	}

	/// <summary>
	/// Version of the control, filled by GetVersion. No field is read by any caller, so
	/// none is declared.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct TxVersion
	{
	}

	//------------------------------------------------
	//  Enumerations
	//------------------------------------------------
	/// <summary>
	/// Who may see a saved screen view. Passed to and returned from the screen view
	/// members as its integer value; no caller names a member.
	/// </summary>
	public enum TxScreenViewVisibility
	{
	}

	/// <summary>
	/// Border style of the control's form (AxBorderStyle). No caller names a member.
	/// </summary>
	public enum TxActiveFormBorderStyle
	{
	}

	/// <summary>
	/// How the control's form is scaled when printed (PrintScale). No caller names a
	/// member.
	/// </summary>
	public enum TxPrintScale
	{
	}

	/// <summary>
	/// Popup mode of the control's form (PopupMode). No caller names a member.
	/// </summary>
	public enum TxPopupMode
	{
	}
}
