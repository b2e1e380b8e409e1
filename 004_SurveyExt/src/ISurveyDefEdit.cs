/*
 * Declares an editable survey definition interface extending ISurveyDef. It exposes the name,
 * owning survey dataset, spatial reference, fields, extent and indexed values, and Assign takes
 * another ISurveyDef as its input.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Unlike ISurveyDatasetDefEdit, no base members are redeclared here, so only the members below
	/// fill this interface's vtable slots, in the order shown.
	/// </summary>
	[ComImport, Guid("B7AE4511-8ADD-11D4-BA58-FC66BB000000"), TypeLibType((short) 256), InterfaceType((short) 1)]
	public interface ISurveyDefEdit : ISurveyDef
	{
		[DispId(1610678272)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678273)]
		ISurveyDataset SurveyDataset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678274)]
		ISpatialReference SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678275)]
		IFields Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678276)]
		int ValueCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Each value is marshaled from a VARIANT into object, so callers must cast it; IndexerName
		/// exposes the indexer as Value outside C#.
		/// </summary>
		[IndexerName("Value"), DispId(1610678277)]
		object this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		[DispId(1610678278)]
		IEnvelope Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Assign([In][MarshalAs(UnmanagedType.Interface)] ISurveyDef OtherDef);
	}
}
