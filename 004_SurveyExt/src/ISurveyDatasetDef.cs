/*
 * Declares a COM interface, bound through the IUnknown vtable and flagged as OLE Automation
 * compatible, that reads parts of a survey dataset definition by index: a field, a class
 * definition, a related dataset name, and a field's scalar reference together with a UID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.SurveyExt
{
	[ComImport, TypeLibType((short) 256), Guid("13C5EC92-5CDF-11D4-BA2E-AC5866000000"), InterfaceType((short) 1)]
	public interface ISurveyDatasetDef
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IField get_SurveyField([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISurveyClassDef get_SurveyClassDef([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDatasetName get_RelatedFeatureClass([In] int Index);

		/// <summary>
		/// ScalarReference is passed by ref as in/out, so the object the caller supplies may come
		/// back replaced by the one the callee writes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		UID GetSurveyFieldSR([In] int Index, [In, Out][MarshalAs(UnmanagedType.Interface)] ref IScalarReference ScalarReference);
	}
}
