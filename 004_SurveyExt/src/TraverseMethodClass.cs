/*
 * Exposes a COM-created traverse computation object to managed code. Each member has no managed
 * body, so every call goes through the runtime to the COM object registered under the class Guid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Implementation of ESRI.ArcGIS.SurveyExt.TraverseMethodClass
	/// </summary>
	[
	 ComImport,
	 ClassInterface(ClassInterfaceType.None),
	 TypeLibType(TypeLibTypeFlags.FCanCreate),
	 Guid("DAC74743-E87A-11D3-93A6-009027BE2299")
	]
	public class TraverseMethodClass : TraverseMethod, ITraverseMethod, IComputationMethod, IStdDevInstrumentSetup, IStdDevPolarMeasurement
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Compute();

		/// <summary>
		/// Reached only through an IComputationMethod reference, while the public Compute above
		/// serves calls made on the class type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComputationMethod.Compute();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IStdDevInstrumentSetup StdDevInstrSetup);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IStdDevPolarMeasurement StdDevPolarMeas);
	}
}
