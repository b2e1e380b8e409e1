/*
 * Wraps a COM resection computation. It takes standard-deviation settings through two Assign
 * overloads and runs through Compute, which is exposed both publicly and as
 * IComputationMethod.Compute.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	[ComImport]
	[Guid("dac74745-e87a-11d3-93a6-009027be2299")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ResectionMethodClass : ESRI.ArcGIS.SurveyExt.ResectionMethod, IResectionMethod, IComputationMethod, IStdDevInstrumentSetup, IStdDevPolarMeasurement
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Compute();

		/// <summary>
		/// This explicit declaration is the one reached when the object is used through an
		/// IComputationMethod reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComputationMethod.Compute();

		/// <summary>
		/// The two Assign overloads differ only in their argument interface. The overload is chosen
		/// by the compile-time type of the argument, so a variable typed as IStdDevPolarMeasurement
		/// calls the second one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IStdDevInstrumentSetup StdDevInstrSetup);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IStdDevPolarMeasurement StdDevPolarMeas);
	}
}
