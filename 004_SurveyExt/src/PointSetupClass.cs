/*
 * Binds to the creatable COM class that implements IPointSetup, so the four setup and coordinate
 * accessors run in the COM object.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
  [ComImport]
  [Guid("5f6f5fc4-f435-11d3-93ae-009027be2299")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class PointSetupClass : PointSetup, IPointSetup
  {
    /// <summary>
    /// Role is optional; a C# caller that omits it passes 0.
    /// </summary>
    public virtual extern void SetSetup([In, MarshalAs(UnmanagedType.Interface)] IInstrumentSetup InstrumentSetup, [Optional][In] int Role);

    public virtual extern void GetSetup([In, Out, MarshalAs(UnmanagedType.Interface)] ref IInstrumentSetup InstrumentSetup, [Optional][In][Out] ref int Role);

    public virtual extern void SetCoordinate([In, MarshalAs(UnmanagedType.Interface)] ISurveyCoordinate Coordinate, [Optional][In] int Role);

    /// <summary>
    /// The coordinate and the role are read back through the ref arguments rather than a return
    /// value.
    /// </summary>
    public virtual extern void GetCoordinate([In, Out, MarshalAs(UnmanagedType.Interface)] ref ISurveyCoordinate Coordinate, [Optional][In][Out] ref int Role);
  }
}
