/*
 * Imports an IUnknown-based COM interface that links survey unit types, category UIDs and
 * IUOMFormat objects. Two calls map between an esriSurveyUOMType value and a category UID,
 * GetFormat returns the format for a type, and a spatial reference can be turned into a scalar
 * reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("00287301-419C-11D5-BB16-483FCD000000")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUOMSupport
	{
		[ return: MarshalAs( UnmanagedType.Interface ) ]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IUOMFormat GetFormat( [ In ] esriSurveyUOMType Type );
		/// <summary>
		/// Category is a UID passed in as an interface pointer, and the enum value is returned
		/// directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		esriSurveyUOMType GetUOMTypeByCategory( [ In, MarshalAs( UnmanagedType.Interface ) ] UID Category );
		[ return: MarshalAs( UnmanagedType.Interface ) ]
		[MethodImpl(MethodImplOptions.InternalCall)]
		UID GetCategoryByUOMType( [ In ] esriSurveyUOMType Type );
		/// <summary>
		/// Takes only the category UID and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ActiveUOMFormatChanged( [ In, MarshalAs( UnmanagedType.Interface ) ] UID Category );
		/// <summary>
		/// Takes a spatial reference plus a Height flag and returns an IScalarReference interface
		/// pointer.
		/// </summary>
		[ return: MarshalAs( UnmanagedType.Interface ) ]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IScalarReference ScalarReferenceFromSpatialReference( [ In, MarshalAs( UnmanagedType.Interface ) ] ISpatialReference SpatialReference, [ In ] Boolean Height );		
	}
}
