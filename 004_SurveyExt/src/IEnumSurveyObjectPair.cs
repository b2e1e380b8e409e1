/*
 * Declares a COM enumerator that yields an origin survey object, a destination survey object and
 * an integer role together.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("3B983AB1-9E4B-11D4-BA62-E41870000000")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEnumSurveyObjectPair
	{
		/// <summary>
		/// All three arguments are passed by reference in and out, so the callee overwrites the
		/// caller's variables and reports through the bool result.
		/// </summary>
		bool NextPair([In][Out][MarshalAs(UnmanagedType.Interface)] ref ISurveyObject OriginObject, [In][Out][MarshalAs(UnmanagedType.Interface)] ref ISurveyObject DestObject, [Out][In] ref int Role);

		void Reset();
	}
}
