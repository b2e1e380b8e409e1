/*
 * Declares a COM enumerator whose Next returns an ISurveyExtension interface pointer and whose
 * Reset takes no arguments.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("AD9B4C02-BF3F-11D5-998F-00105A904F94")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumSurveyExtension
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		ISurveyExtension Next();

		void Reset();
	}
}
