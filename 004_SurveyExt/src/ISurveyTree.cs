/*
 * Declares a dual COM interface for a control that holds survey lists, a hidden dispatch-only
 * events interface, and a parameterless delegate for each of its three events. Survey enumerations
 * go in through SetSurveys and come out through GetSurveys. The delegates let .NET code subscribe
 * to those events.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using stdole;

namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("F3D64793-1E05-11D5-BAF7-B48B8E000000")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ISurveyTree
	{
		/// <summary>
		/// DispId -512 is the standard OLE font dispatch ID, and SpecialName with the let_ prefix
		/// makes this the by-value put accessor of a Font property, flagged bindable and
		/// request-edit.
		/// </summary>
		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
		void let_Font([In, MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] IFontDisp Font);
		/// <summary>
		/// Both enumerations are COM interface pointers passed in only, the second holding the
		/// marked surveys.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSurveys([In, MarshalAs(UnmanagedType.Interface)] IEnumSurvey Surveys, [In, MarshalAs(UnmanagedType.Interface)] IEnumSurvey MarkedSurveys);
		/// <summary>
		/// The three in-only bool flags shape the enumeration that comes back, which is returned as
		/// a COM interface pointer.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumSurvey GetSurveys([In] bool DoClone, [In] bool IncludeMarked, [In] bool IncludeUnmarked);
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDataset GetSelectedItem();
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SelectAllItems([In] bool Select);
	}

	/// <summary>
	/// A sink is called through IDispatch by DispId, so the numbers 1 to 3, not the method names,
	/// decide which handler runs.
	/// </summary>
	[Guid("75D1ED91-1E08-11D5-BAF7-B48B8E000000")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ISurveyTreeEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnDblclckItem();
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SelectedItemChanged();
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SurveyMarkChanged();
	}

	#region "DelegatE: "

	/// <summary>
	/// ComVisible(false) keeps these delegate types out of COM, and each takes no parameters, like
	/// the event method of the same name.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISurveyTreeEvents_OnDblclckItemEventHandler();
	[ComVisible(false)]
	public delegate void ISurveyTreeEvents_SelectedItemChangedEventHandler();
	[ComVisible(false)]
	public delegate void ISurveyTreeEvents_SurveyMarkChangedEventHandler();

	#endregion
}
