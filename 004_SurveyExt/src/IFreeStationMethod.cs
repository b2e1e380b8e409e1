/*
 * Declares a COM computation method that adds a Compute call and a way to fetch a second solution.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("35249651-E911-11D3-93A6-009027BE2299")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IFreeStationMethod : ESRI.ArcGIS.SurveyExt.IComputationMethod
	{
		void Compute();

		/// <summary>
		/// Returns a VARIANT and passes both the coordinate and the VARIANT Ori by reference, so
		/// the callee can replace the caller's values.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetSecondSolution([In][MarshalAs(UnmanagedType.Interface)][Out] ref ISurveyCoordinate SecondSolution, [In][MarshalAs(UnmanagedType.Struct)][Out] ref object Ori);
	}
}
