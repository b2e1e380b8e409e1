/*
 * Wraps a native free-station computation that also implements the standard-deviation setup and
 * polar-measurement interfaces; every call goes straight to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;


namespace ESRI.ArcGIS.SurveyExt
{
	
	[TypeLibType(2)]
	[Guid("DAC74741-E87A-11D3-93A6-009027BE2299")]
	[ClassInterface((short) 0)]
	[ComImport]
	public class FreeStationMethodClass : FreeStationMethod, IFreeStationMethod, IComputationMethod, IStdDevInstrumentSetup, IStdDevPolarMeasurement
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Compute();

		/// <summary>
		/// Both ref arguments are marked In and Out, so the caller's variables may be replaced on
		/// return; the VARIANT result arrives as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetSecondSolution([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ISurveyCoordinate SecondSolution, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Ori);

		/// <summary>
		/// Calls made through an IComputationMethod reference bind to this explicit member, while
		/// calls on the class use the public Compute.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComputationMethod.Compute();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IStdDevInstrumentSetup StdDevInstrSetup);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IStdDevPolarMeasurement StdDevPolarMeas);
	}
}
