/*
 * Wraps the COM tacheometry computation method, reachable through ITacheometryMethod and
 * IComputationMethod, which also accepts standard deviations for instrument setup and for polar
 * measurements.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for TacheometryMethodClass.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("DA7F0E80-5F31-11D5-922D-00508B48AE82"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TacheometryMethodClass : TacheometryMethod, ITacheometryMethod, IComputationMethod, IStdDevInstrumentSetup, IStdDevPolarMeasurement
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Compute();

		/// <summary>
		/// Explicit, so an IComputationMethod reference reaches this slot, while the public Compute
		/// serves any other listed interface that declares it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComputationMethod.Compute();

		/// <summary>
		/// Passing an object typed as both standard-deviation interfaces, such as this class
		/// itself, makes the two Assign overloads ambiguous, so cast it to the intended interface
		/// first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IStdDevInstrumentSetup StdDevInstrSetup);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IStdDevPolarMeasurement StdDevPolarMeas);
	}
}
