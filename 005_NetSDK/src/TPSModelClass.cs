/*
 * Exposes the COM TPS survey model to .NET as an ISurveyModel, each member an InternalCall extern
 * forwarded by the runtime to the COM class named in the Guid attribute. The model is read through
 * count-and-index pairs: parent models, survey class definitions and survey extension class IDs
 * each have a count getter and an indexed getter, and the survey fields come back as one IFields.
 * The scalar ISurveyModel properties are also declared as explicit interface members, so they can
 * be read either through the public get_ methods or through an ISurveyModel reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("F60860F3-5C43-11D4-BA2E-AC5866000000")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class TPSModelClass : TPSModel, ESRI.ArcGIS.SurveyExt.ISurveyModel
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name() ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Description() ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.UID get_ID() ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_ParentModelCount() ;
		/// <summary>
		/// Yields two things for one parent: the dependency type as the return value and the
		/// parent's UID through the ref ID parameter, which the COM side may replace.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyModelDependencyType GetParentModelInfo([In] int Index, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.esriSystem.UID ID) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_SurveyClassDefCount() ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyClassDef get_SurveyClassDef([In] int Index) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_SurveyExtensionCount() ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.UID get_SurveyExtensionClsid([In] int Index) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IFields get_SurveyFields() ;
		/// <summary>
		/// Splits its result the same way: a UID is returned and the scalar reference comes back
		/// through the ref ScalarReference parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.UID GetSurveyFieldSR([In] int Index, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyExt.IScalarReference ScalarReference) ;
		/// <summary>
		/// Explicit ISurveyModel properties, reachable only through an interface reference; each
		/// has a public get_ method with the same return type.
		/// </summary>
		extern string ESRI.ArcGIS.SurveyExt.ISurveyModel.Description { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyModel.ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ESRI.ArcGIS.SurveyExt.ISurveyModel.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ESRI.ArcGIS.SurveyExt.ISurveyModel.ParentModelCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ESRI.ArcGIS.SurveyExt.ISurveyModel.SurveyClassDefCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ESRI.ArcGIS.SurveyExt.ISurveyModel.SurveyExtensionCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.SurveyExt.ISurveyModel.SurveyFields { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
