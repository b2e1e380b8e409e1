/*
 * Declares a COM enumerator whose Next yields an IUOMFormat interface pointer and whose Reset
 * takes no arguments.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("FDCABB52-7A7E-11D5-9234-00508B48AE82")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumUOMFormat
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IUOMFormat Next();

		void Reset();
	}
}
