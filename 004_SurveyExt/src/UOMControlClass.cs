/*
 * Wraps a COM control whose value limits, font and clearing are set through forwarded calls. Its
 * ValueChanged, EnterFocus and KillFocus events arrive through the events source interface named
 * on the class, so handlers attach there rather than to managed code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Implementation of ESRI.ArcGIS.SurveyExt.UOMControlClass
	/// </summary>
	[
	 ComImport,
	 ComSourceInterfaces("ESRI.ArcGIS.SurveyExt.IUOMControlEvents\0\0"),
	 Guid("BFE8D968-95A8-11D5-9937-00105A904F94"),
	 TypeLibType(TypeLibTypeFlags.FCanCreate),
	 ClassInterface(ClassInterfaceType.None)
	]
	public class UOMControlClass : IUOMControl, UOMControl, IUOMControlEvents_Event
	{
		/// <summary>
		/// Property put by value on the standard font dispatch id, with the font crossing as an
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(-512)]
		public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void SetLimits([In, MarshalAs(UnmanagedType.Struct)] object MinValue, [In, MarshalAs(UnmanagedType.Struct)] object MaxValue);

		/// <summary>
		/// MinValue travels as an in/out VARIANT and a second VARIANT is returned, so two results
		/// come back from one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetLimits([In, Out, MarshalAs(UnmanagedType.Struct)] ref object MinValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void Clear();
		public virtual extern event IUOMControlEvents_ValueChangedEventHandler ValueChanged;
		public virtual extern event IUOMControlEvents_EnterFocusEventHandler EnterFocus;
		public virtual extern event IUOMControlEvents_KillFocusEventHandler KillFocus;
	}
}
