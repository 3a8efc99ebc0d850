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
}
