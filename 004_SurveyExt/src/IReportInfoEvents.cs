/*
 * Declares a one-method COM callback interface raised when a report's source object changes, and a
 * matching managed delegate.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for IReportInfoEvents.
	/// </summary>
	[ComImport, 
	TypeLibType((short)256), 
	Guid("49BAF30E-5FF6-43AA-80B9-0A7C3970EDBE"), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IReportInfoEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SourceObjectChanged([In] bool DisablePreviewSave);
	}

	/// <summary>
	/// Hidden from COM. Its single parameter must stay in step with SourceObjectChanged.
	/// </summary>
	[ComVisible(false)]
	public delegate void 
	IReportInfoEvents_SourceObjectChangedEventHandler(
		[In] bool DisablePreviewSave);
}
