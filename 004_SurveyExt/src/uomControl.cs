/*
 * Declares a dual COM interface for a value control, a hidden dispatch-only interface for its
 * three events, and a parameterless delegate for each event. Limits go in through SetLimits and
 * come back through GetLimits, both passed as VARIANTs.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geometry;
using stdole;

namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("BFE8D967-95A8-11D5-9937-00105A904F94")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable|TypeLibTypeFlags.FDual)]
	public interface IUOMControl
	{
		/// <summary>
		/// DispId -512 is the standard OLE font dispatch ID, and this is the by-value put accessor
		/// of the control's Font property.
		/// </summary>
		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void let_Font([In, MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);
		/// <summary>
		/// UnmanagedType.Struct marshals each object as a VARIANT, so a boxed .NET value is
		/// converted to the matching VARIANT type.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetLimits([In][MarshalAs(UnmanagedType.Struct)] object MinValue, [In][MarshalAs(UnmanagedType.Struct)] object MaxValue);
		/// <summary>
		/// MinValue is an in/out VARIANT and the return value is another one, so a single call
		/// yields two values, matching the two passed to SetLimits.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetLimits([In][Out][MarshalAs(UnmanagedType.Struct)] ref object MinValue);
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
	}

	/// <summary>
	/// A sink is called through IDispatch by DispId, so 1 to 3, not the method names, pick the
	/// handler that runs.
	/// </summary>
	[Guid("6622020A-A1C1-11D5-9240-00508B48AE82")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType( TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden )]
	public interface IUOMControlEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ValueChanged();
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnterFocus();
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void KillFocus();
	}

	#region "DelegatE: "


	/// <summary>
	/// Not exposed to COM, one delegate for each event, each with no parameters like its event
	/// method.
	/// </summary>
	[ComVisible(false)]
	public delegate void IUOMControlEvents_ValueChangedEventHandler();
	[ComVisible(false)]
	public delegate void IUOMControlEvents_EnterFocusEventHandler();
	[ComVisible(false)]
	public delegate void IUOMControlEvents_KillFocusEventHandler();

	#endregion
}
