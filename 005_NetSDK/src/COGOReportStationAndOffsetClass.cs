/*
 * Gives managed code access to a COM report object with no managed logic of its own: each extern
 * member is forwarded to the COM object. Strings cross as BSTRs, and the source and parameter
 * cross as IUnknown and VARIANT values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyPkgs
{

	#region COM Class Definition
	/// <summary>
	/// The Guid is the class ID the runtime uses to create the COM object for a new instance;
	/// ClassInterfaceType.None means callers go through the implemented interfaces.
	/// </summary>
	[Guid("76AE0C2F-A32E-4FE9-80E2-0DB21FE884E1")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class COGOReportStationAndOffsetClass : COGOReportStationAndOffset		, ESRI.ArcGIS.SurveyExt.IReportInfo
	{
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.BStr)]
		public virtual extern String get_PersistRegisteryKeyPath();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.BStr)]
		public virtual extern String get_ReportType();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern Object get_ReportSource();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void set_ReportSource([In][MarshalAs(UnmanagedType.IUnknown)]
	Object Source);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Struct)]
		public virtual extern Object get_Parameter();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void set_Parameter([In][MarshalAs(UnmanagedType.Struct)]
	Object Parameter);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void ReportSourceChanged();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CreateXmlReport([In]		bool AddEmptyTags, [In][Out][MarshalAs(UnmanagedType.IUnknown)]
	ref Object XMLDoc);
	}
	#endregion
}
