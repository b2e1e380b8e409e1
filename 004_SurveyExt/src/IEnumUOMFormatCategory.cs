/*
 * Declares a COM enumerator whose Next returns an IUOMFormatCategory interface pointer and whose
 * Reset takes no arguments.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("4BB2A34F-0D0B-4972-9559-96DE9FE4302E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IEnumUOMFormatCategory
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IUOMFormatCategory Next();

		void Reset();
	}
}
