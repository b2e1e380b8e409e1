/*
 * Wraps the COM context analyzer for survey sub-layers, through which the framework asks, via
 * IContextAnalyzer, which context menu fits a given object. Priority can be read and written, and
 * GetContextMenu hands back the menu's identifier in an out UID rather than as a return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for SurveySubLayerContextAnalyzerClass.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("1137FAA4-10A8-11D5-BAE9-C8AA62000000"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SurveySubLayerContextAnalyzerClass : SurveySubLayerContextAnalyzer, ESRI.ArcGIS.Carto.IContextAnalyzer
	{
		public virtual extern int Priority
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetContextMenu([In, MarshalAs(UnmanagedType.IUnknown)] object contextObject, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.UID clsidMenu);
	}
}
