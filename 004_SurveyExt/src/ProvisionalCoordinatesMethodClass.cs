/*
 * Binds to a creatable COM computation class. Callers can set its correction container and point
 * setup container through IProvisionalCoordinatesMethod, read IsValid and Description, and call
 * Compute, with every call forwarded to the COM object.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("f55c6614-7dce-11d5-991d-00105a904f94")]
  public class ProvisionalCoordinatesMethodClass : ProvisionalCoordinatesMethod, IComputationMethod, IProvisionalCoordinatesMethod, IStdDevInstrumentSetup, IStdDevPolarMeasurement
  {
    /// <summary>
    /// This public Compute and the explicit one below are separate slots; a call through an
    /// IProvisionalCoordinatesMethod reference reaches the explicit one.
    /// </summary>
    public virtual extern void Compute();

    extern string IProvisionalCoordinatesMethod.Description
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    extern ICorrectionContainer IProvisionalCoordinatesMethod.CorrectionContainer
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
      [param: In, MarshalAs(UnmanagedType.Interface)]
      set;
    }

    extern IPointSetupContainer IProvisionalCoordinatesMethod.PointSetupContainer
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
      [param: In, MarshalAs(UnmanagedType.Interface)]
      set;
    }

    extern bool IProvisionalCoordinatesMethod.IsValid
    {
      get;
    }

    extern void IProvisionalCoordinatesMethod.Compute();

    /// <summary>
    /// The compile-time interface type of the argument decides which of the two Assign overloads
    /// runs.
    /// </summary>
    public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IStdDevInstrumentSetup StdDevInstrSetup);

    public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IStdDevPolarMeasurement StdDevPolarMeas);
  }
}
