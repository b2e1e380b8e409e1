/*
 * Wraps a native filter that takes surveys and sub-field names and accepts another filter through
 * Assign. The same three methods are implemented for both filter interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;


namespace ESRI.ArcGIS.SurveyExt
{
	
	[ClassInterface((short) 0)]
	[TypeLibType(2)]
	[Guid("BCF9D586-B91A-11D3-BBAC-204C4F4F5020")]
	[ComImport]
	public class GraphicsObjectFilterClass : GraphicsObjectFilter, IGraphicsObjectFilter, ISurveyObjectFilter
	{
		/// <summary>
		/// These public members serve calls made on the class or through an IGraphicsObjectFilter
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddSurvey([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddSubField([In, MarshalAs(UnmanagedType.BStr)] string SubField);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter OtherFilter);

		/// <summary>
		/// These explicit members serve only calls through an ISurveyObjectFilter reference. The
		/// same method name therefore reaches a separate COM slot depending on the reference type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISurveyObjectFilter.AddSurvey([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISurveyObjectFilter.AddSubField([In, MarshalAs(UnmanagedType.BStr)] string SubField);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISurveyObjectFilter.Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter OtherFilter);
	}
}
