/*
 * Declares a COM interface that keeps a label and a description for each vertex symbol type and is
 * initialised with an IFeatureSurveyLinkCache.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("EEF3C2F6-12FF-11D4-A58E-006008BB6EB9")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IFeatureVertexRenderer
	{
		/// <summary>
		/// Label and Description are exposed as get_/set_ method pairs because each takes a symbol
		/// type argument, which a plain C# property cannot; strings travel as BSTR.
		/// </summary>
		void set_Label([In] esriSurveyFeatureVertexSymbolType SymbolType, [In][MarshalAs(UnmanagedType.BStr)] string Label);

		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Label([In] esriSurveyFeatureVertexSymbolType SymbolType);

		void set_Description([In] esriSurveyFeatureVertexSymbolType SymbolType, [In][MarshalAs(UnmanagedType.BStr)] string Descrition);

		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Description([In] esriSurveyFeatureVertexSymbolType SymbolType);

		void Init([In][MarshalAs(UnmanagedType.Interface)] IFeatureSurveyLinkCache Cache);
	}
}
