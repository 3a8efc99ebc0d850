/*
 * Declares three parameterless event-handler delegates kept out of COM export, and four enums that
 * carry fixed GUIDs.
 */
using System;
using System.Runtime.InteropServices;

namespace MelvaVo
{
	[ComVisible(false)]
	public delegate void IF_MainEvents_OnMouseEnterEventHandler();
	[ComVisible(false)]
	public delegate void IF_MainEvents_OnMouseLeaveEventHandler();
	[ComVisible(false)]
	public delegate void IF_MainEvents_OnPaintEventHandler();

	[Guid("0CD18267-959A-45D3-80D4-D51E22DC8CD2")]
	public enum TxActiveFormBorderStyle
	{
		/// <summary>
		/// Members have no explicit values, so they number from zero in declaration order: afbNone
		/// is 0 and afbRaised is 3.
		/// </summary>
		afbNone,
		afbSingle,
		afbSunken,
		afbRaised
	}

	[Guid("F435C069-17CE-4ED7-9D62-470EA17976A8")]
	public enum TxPrintScale
	{
		/// <summary>
		/// Inserting or reordering members shifts the numbers stored for later ones.
		/// </summary>
		poNone,
		poProportional,
		poPrintToFit
	}

	[Guid("08A607CF-904C-4AC4-AE39-4E1AA2B8D67F")]
	public enum TxMouseButton
	{
		mbLeft,
		mbRight,
		mbMiddle
	}

	[Guid("0652472B-16FD-4463-B3D2-27F05A65BB04")]
	public enum TxPopupMode
	{
		pmNone,
		pmAuto,
		pmExplicit
	}
}
