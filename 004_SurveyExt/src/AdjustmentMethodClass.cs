/*
 * Declares a ComImport class whose extern members the runtime routes to the COM component
 * registered under its Guid. It exposes a compute call, counts of unknowns and observations by
 * type, rejected coordinates and measurements by index, and two Assign overloads for
 * standard-deviation settings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.SurveyExt
{
 [ComImport]
 [TypeLibType(TypeLibTypeFlags.FCanCreate)]
 [ClassInterface(ClassInterfaceType.None)]
 [Guid("DAC74747-E87A-11D3-93A6-009027BE2299")]
 public class AdjustmentMethodClass : AdjustmentMethod, IAdjustmentMethod, IComputationMethod, IAdjustmentStatistics, IStdDevInstrumentSetup, IStdDevPolarMeasurement
 {
 #region AdjustmentMethodClass Implementation
 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void Compute();

 /// <summary>
 /// This explicit implementation is used when the object is called through an IComputationMethod
 /// reference, and the public Compute handles every other access path.
 /// </summary>
 [MethodImpl(MethodImplOptions.InternalCall)]
 extern void IComputationMethod.Compute();

 /// <summary>
 /// Counts come back as a VARIANT marshalled to object, so callers must cast or convert the boxed
 /// value themselves.
 /// </summary>
 [MethodImpl(MethodImplOptions.InternalCall)]
 [return: MarshalAs(UnmanagedType.Struct)]
 public virtual extern object get_NumUnknowns([In] esriSurveyAdjustmentUnknownType Type);

 [MethodImpl(MethodImplOptions.InternalCall)]
 [return: MarshalAs(UnmanagedType.Struct)]
 public virtual extern object get_NumObservations([In] esriSurveyAdjustmentObservationType Type);

 [MethodImpl(MethodImplOptions.InternalCall)]
 [return: MarshalAs(UnmanagedType.Interface)]
 public virtual extern IRejectedCoordinate get_RejectedCoordinate([In] int Index);

 [MethodImpl(MethodImplOptions.InternalCall)]
 [return: MarshalAs(UnmanagedType.IUnknown)]
 public virtual extern object get_RejectedMeasurement([In] int Index);

 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IStdDevInstrumentSetup StdDevInstrSetup);

 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IStdDevPolarMeasurement StdDevPolarMeas);

 #endregion

 }
}
