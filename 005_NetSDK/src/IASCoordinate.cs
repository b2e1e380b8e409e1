/*
 * Extends ISurveyCoordinate with two Assign overloads, one taking a standard-deviation coordinate
 * and one a plain coordinate. It also adds PointID, which passes ObjID by reference. Declaration
 * order sets the vtable slots.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("FF34DDB3-CE38-11D3-939B-009027BE2299")]
	public interface IASCoordinate : ISurveyCoordinate
	{
		void Assign([In, MarshalAs(UnmanagedType.Interface)] IStdDevSurveyCoordinate StdDevSurveyCoordinate);

		int PointID([In, Out] ref int ObjID);

		void Assign([In, MarshalAs(UnmanagedType.Interface)] ISurveyCoordinate Coordinate);
	}
}
