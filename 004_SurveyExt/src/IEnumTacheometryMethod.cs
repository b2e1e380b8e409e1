/*
 * Declares a COM enumerator whose Next returns an ITacheometryMethod interface pointer and whose
 * Reset takes no arguments.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("F63BA7D3-B528-11D5-9976-00105A904F94")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IEnumTacheometryMethod
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		ITacheometryMethod Next();

		void Reset();
	}
}
