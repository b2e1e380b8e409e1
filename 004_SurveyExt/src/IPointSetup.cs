/*
 * Declares a COM interface that stores an instrument setup and a survey coordinate, each with an
 * optional integer role. The setters take the object as input only. The getters return it through
 * an in/out ref, so the callee can replace the caller's reference.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Interface IPointSetup
	/// </summary>
	[ComImport, Guid("5F6F5FC3-F435-11D3-93AE-009027BE2299"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
	 TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPointSetup
	{
		
		#region Methods
			
		void SetSetup(
	 [In, MarshalAs(UnmanagedType.Interface)] IInstrumentSetup InstrumentSetup, 
	[Optional]int Role);
		

		void GetSetup(
	 [In, Out, MarshalAs(UnmanagedType.Interface)] ref IInstrumentSetup InstrumentSetup, 
	[Optional]ref int Role);
		

		void SetCoordinate(
	 [In, MarshalAs(UnmanagedType.Interface)] ISurveyCoordinate Coordinate, 
	[Optional]int Role);
		

		void GetCoordinate(
	 [In, Out, MarshalAs(UnmanagedType.Interface)] ref ISurveyCoordinate Coordinate, 
	[Optional]ref int Role);
		#endregion
	}
}
