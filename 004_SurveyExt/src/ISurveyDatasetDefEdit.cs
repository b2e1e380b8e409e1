/*
 * Extends the read-only survey dataset definition with counts, the whole field collection, spatial
 * reference, extent and configuration keyword, and adds indexed setters plus Assign, which takes
 * another definition as its input. Each count pairs with an indexed get_ and set_ member. Calls
 * are bound by vtable position, so the declaration order below is part of the contract with the
 * native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Base members are redeclared with new between the added ones because a COM interop interface
	/// does not inherit its base's vtable slots; this sequence fixes each slot, and moving a member
	/// sends calls to the wrong method.
	/// </summary>
	[ComImport, Guid("E075C581-8A9B-11D4-BA58-FC66BB000000"), InterfaceType((short) 1), TypeLibType((short) 256)]
	public interface ISurveyDatasetDefEdit : ISurveyDatasetDef
	{
		/// <summary>
		/// The DispId values run consecutively in declaration order, with gaps where the
		/// undecorated indexed get_ methods sit.
		/// </summary>
		[DispId(1610678272)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678273)]
		int SurveyModelCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// IndexerName exposes this indexer as SurveyModel to reflection and other .NET languages,
		/// while C# callers still write def[i].
		/// </summary>
		[IndexerName("SurveyModel")]
		[DispId(1610678274)]
		ISurveyModel this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678275)]
		int SurveyFieldCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IField get_SurveyField([In] int Index);

		[DispId(1610678277)]
		IFields SurveyFields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678278)]
		int SurveyClassDefCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		new ISurveyClassDef get_SurveyClassDef([In] int Index);

		[DispId(1610678280)]
		int RelatedFeatureClassCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IDatasetName get_RelatedFeatureClass([In] int Index);

		[DispId(1610678282)]
		ISpatialReference SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678283)]
		IEnvelope Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678284)]
		string ConfigKeyword
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new UID GetSurveyFieldSR([In] int Index, [In, Out][MarshalAs(UnmanagedType.Interface)] ref IScalarReference ScalarReference);

		/// <summary>
		/// The index comes first and the new item second, mirroring the matching get_ method;
		/// SpecialName with a get_/set_ prefix keeps an indexed property with a parameter callable
		/// as plain methods from C#.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void set_SurveyField([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IField p1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void set_SurveyClassDef([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] ISurveyClassDef p1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void set_RelatedFeatureClass([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IDatasetName p1);

		/// <summary>
		/// Counterpart to GetSurveyFieldSR: the scalar reference is passed by value rather than by
		/// ref, and the UID is an argument instead of the return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSurveyFieldSR([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IScalarReference ScalarReference, [In][MarshalAs(UnmanagedType.Interface)] UID UOMCatID);

		/// <summary>
		/// The parameter is the base interface, so a read-only ISurveyDatasetDef can be the source.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Assign([In][MarshalAs(UnmanagedType.Interface)] ISurveyDatasetDef OtherDef);
	}
}
