/*
 * Declares a COM enumerator whose Next yields an ISurveyFolder interface pointer and whose Reset
 * takes no arguments.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("B1496113-155D-11D4-BC12-204C4F4F5020")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumSurveyFolder
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		ISurveyFolder Next();

		void Reset();
	}
}
