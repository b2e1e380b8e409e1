/*
 * Declares a COM enumerator whose Next yields an ISurveyObject interface pointer and whose Reset
 * takes no arguments.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("1B333872-AE40-11D3-BBA7-204C4F4F5020")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEnumSurveyObject
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		ISurveyObject Next();

		void Reset();
	}
}
