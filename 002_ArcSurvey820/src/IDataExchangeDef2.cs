/*
 * Declares a COM interface that extends IDataExchangeDef with one extra property, ExportDataType,
 * so managed code can set up a survey data exchange through COM interop. Every member is an
 * InternalCall with no managed body. Each call therefore goes through the native object behind the
 * runtime-callable wrapper. The inherited members are declared again with new, because an imported
 * IUnknown-based interface takes its native slot layout from the members declared in it, in order.
 * Removing or reordering any of them shifts every later slot, and calls then reach the wrong
 * native method.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyDataEx
{
	/// <summary>
	/// Interop marks no member PreserveSig. A failing HRESULT is raised as an exception, and a
	/// trailing out value becomes the managed return value.
	/// </summary>
	[ComImport, Guid("28FE2C56-0BAC-4D65-AF29-81D34DE887EE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(256)]
	public interface IDataExchangeDef2 : IDataExchangeDef
	{
		[DispId(1610678272)]
		new esriSurveyDataExchangeType DataExchangeType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[DispId(1610678272)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(1610678272)]
			get;
		}

		/// <summary>
		/// Application crosses the boundary as a bare IUnknown pointer, typed object, so callers
		/// must cast it to whatever interface they need.
		/// </summary>
		[DispId(1610678274)]
		new object Application
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.IUnknown), In]
			[DispId(1610678274)]
			set;
			[return: MarshalAs(UnmanagedType.IUnknown)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(1610678274)]
			get;
		}

		[DispId(1610678276)]
		new ISurvey Survey
		{
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(1610678276)]
			set;
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(1610678276)]
			get;
		}

		[DispId(1610678278)]
		new IEnumSurvey SurveyCollection
		{
			[param: MarshalAs(UnmanagedType.Interface), In]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(1610678278)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610678278)]
			get;
		}

		[DispId(1610678280)]
		new ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
		{
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(1610678280)]
			set;
			[DispId(1610678280)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Filename and PrefixSeparator are marshaled as BSTRs: the runtime allocates a native copy
		/// on set and frees the returned one on get.
		/// </summary>
		[DispId(1610678282)]
		new string Filename
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610678282)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610678282)]
			get;
		}

		[DispId(1610678284)]
		new ISurveyConverter SurveyConverter
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610678284)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610678284)]
			get;
		}

		[DispId(1610678286)]
		new string PrefixSeparator
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610678286)]
			set;
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(1610678286)]
			get;
		}

		[DispId(1610678288)]
		new IStdDevSurveyCoordinate PointQuality
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610678288)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610678288)]
			get;
		}

		/// <summary>
		/// The log file name is passed by reference in both directions as a BSTR. The callee can
		/// replace the caller's string, and it returns a bool along with it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new bool GetLogFile([In][Out][MarshalAs(UnmanagedType.BStr)] ref string LogFile);

		/// <summary>
		/// The bool CreateLogFile goes in next to the name, so a single call both names the log and
		/// carries the create flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new void SetLogFile([MarshalAs(UnmanagedType.BStr), In] string LogFile, [In] bool CreateLogFile);

		[DispId(1610678292)]
		new esriSurveyExportedCoordType ExportedCoordType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[DispId(1610678292)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(1610678292)]
			get;
		}

		/// <summary>
		/// SetUnit registers a scalar reference and an int Precision under one esriSurveyUOMType
		/// key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new void SetUnit([In] esriSurveyUOMType Type, [In][MarshalAs(UnmanagedType.Interface)] IScalarReference ScalarReference, [In] int Precision);

		/// <summary>
		/// GetUnit reads back by the same esriSurveyUOMType key. It may overwrite the caller's
		/// ScalarReference variable and also returns an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new int GetUnit([In] esriSurveyUOMType Type, [Out][In][MarshalAs(UnmanagedType.Interface)] ref IScalarReference ScalarReference);

		[DispId(1610678296)]
		new ESRI.ArcGIS.Geometry.IGeoTransformation GeoTransformation
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.Interface), In]
			[DispId(1610678296)]
			set;
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(1610678296)]
			get;
		}

		/// <summary>
		/// This is the only member not inherited. It sits after all the redeclared ones, so any new
		/// member has to be added after it to keep the existing slots in place.
		/// </summary>
		[DispId(1610743808)]
		esriSurveyExportDataType ExportDataType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[DispId(1610743808)]
			set;
			[DispId(1610743808)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

	}
}
