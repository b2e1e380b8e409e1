/*
 * Exposes a COM traverse report to managed callers through externs with no managed bodies, each
 * handed to the COM object. The source crosses as IUnknown, the parameter as a VARIANT and strings
 * as BSTRs, with the same members as the station-and-offset report.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyPkgs
{

	#region COM Class Definition
	/// <summary>
	/// The runtime creates the COM object from this class ID when the class is constructed; with no
	/// class interface generated, calls go through the listed interfaces.
	/// </summary>
	[Guid("D212945F-AD11-4FF3-B3C4-D86E80C7102A")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class COGOReportTraverseClass : COGOReportTraverse		, ESRI.ArcGIS.SurveyExt.IReportInfo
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
