/*
 * Declares a COM filter, derived from ISurveyObjectFilter, that takes surveys and subfield names
 * and can take its settings from another filter.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("611F9F22-BBD9-11D3-BBAC-204C4F4F5020")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IGraphicsObjectFilter : ISurveyObjectFilter
	{
		void AddSurvey([In][MarshalAs(UnmanagedType.Interface)] ISurvey Survey);

		/// <summary>
		/// Subfield names are marshalled as COM BSTR strings.
		/// </summary>
		void AddSubField([In][MarshalAs(UnmanagedType.BStr)] string SubField);

		void Assign([In][MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter OtherFilter);
	}
}
