/*
 * Wraps a COM report-info object that builds an XML report and raises SourceObjectChanged through
 * the IReportInfoEvents source interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	[ComImport]
	[Guid("06cd6d83-2810-11d5-b93c-00508b03ee51")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(IReportInfoEvents))]
	public class ReportInfoBaseClass : ESRI.ArcGIS.SurveyExt.ReportInfoBase, IReportInfo, IReportInfoEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReportSourceChanged();

		/// <summary>
		/// XMLDoc is passed in and out as IUnknown, so the variable holds whatever object COM
		/// leaves in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CreateXmlReport([In] bool AddEmptyTags, [In, Out, MarshalAs(UnmanagedType.IUnknown)] ref object XMLDoc);
		/// <summary>
		/// ComSourceInterfaces lets managed handlers subscribe to this event on the COM connection
		/// point.
		/// </summary>
		public virtual extern event IReportInfoEvents_SourceObjectChangedEventHandler SourceObjectChanged;
	}
}
