/*
 * Declares a COM interface that holds data object sets. It looks them up by integer ID, by name or
 * by esriSurveyDataObjectType, adds and removes them, and sorts their objects. Lookups by name or
 * type return an enumerator rather than a single set, since more than one set can match.
 */
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.SurveyDataEx
{
	[ComImport, Guid("5465B925-9E9D-11D4-91F6-00508B48AE82"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(256)]
	public interface IDataObjectContainer
	{
		/// <summary>
		/// C# cannot declare a property that takes a parameter, so these indexed getters appear as
		/// SpecialName methods called get_... and are called as ordinary methods.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610678272)]
		[System.Runtime.CompilerServices.SpecialName]
		IDXDataObjectSet get_ObjectSetByID([In] int ID);

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610678273)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[System.Runtime.CompilerServices.SpecialName]
		IEnumDXDataObjectSet get_ObjectSetsByName([MarshalAs(UnmanagedType.BStr), In] string Name);

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610678274)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[System.Runtime.CompilerServices.SpecialName]
		IEnumDXDataObjectSet get_ObjectSetsByType([In] esriSurveyDataObjectType DataObjectType);

		[DispId(1610678275)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AddObjectSet([MarshalAs(UnmanagedType.Interface), In] IDXDataObjectSet ObjectSet);

		/// <summary>
		/// Removal goes by Index, while the single lookup above goes by ID, so the two integers are
		/// separate keys and cannot be swapped.
		/// </summary>
		[DispId(1610678276)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RemoveObjectSet([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610678277)]
		void RemoveAllObjectSets();

		/// <summary>
		/// Sort returns an enumerator over the individual data objects, not over sets, ordered by
		/// the given esriSurveySortType and IFields.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610678278)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumDXDataObject Sort([In] esriSurveySortType SortType, [MarshalAs(UnmanagedType.Interface), In] IFields Fields);

	}
}
