/*
 * Declares a dual COM interface that stores and reads back an instrument setup and a survey
 * coordinate, each paired with an integer role.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  [Guid("5f6f5fc3-f435-11d3-93ae-009027be2299")]
  public interface IPointSetup
  {
    [DispId(101)]
    void SetSetup([In, MarshalAs(UnmanagedType.Interface)] IInstrumentSetup InstrumentSetup, [In][Optional] int Role);

    /// <summary>
    /// Both arguments are marshaled in and out by reference, so the COM object can write back the
    /// setup and the role.
    /// </summary>
    [DispId(102)]
    void GetSetup([In, Out, MarshalAs(UnmanagedType.Interface)] ref IInstrumentSetup InstrumentSetup, [In, Optional, Out] ref int Role);

    [DispId(103)]
    void SetCoordinate([In, MarshalAs(UnmanagedType.Interface)] ISurveyCoordinate Coordinate, [In][Optional] int Role);

    [DispId(104)]
    void GetCoordinate([In, Out, MarshalAs(UnmanagedType.Interface)] ref ISurveyCoordinate Coordinate, [Optional][In][Out] ref int Role);
  }
}
