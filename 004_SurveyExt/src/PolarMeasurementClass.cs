/*
 * Binds to a creatable COM polar measurement class exposed through seven interfaces, with each
 * extern member forwarded to the COM object.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("544059a9-5fc3-11d5-922e-00508b48ae82")]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class PolarMeasurementClass : PolarMeasurement, IPolarMeasurement, IPolarMeasurementOffsets, IStdDevPolarMeasurement, ISurveyResults, IPolarMeasurementUnitDef, IPolarMeasurementUnitDefEdit
  {
    /// <summary>
    /// The three Assign overloads differ only in the interface type of their argument, so the
    /// argument's compile-time type picks which one runs.
    /// </summary>
    public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IPolarMeasurement Measurement);

    public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IPolarMeasurementOffsets OtherPolarMeasurementOffsets);
    /// <summary>
    /// The offsets are typed object, so they cross as COM VARIANTs and readers must cast the
    /// result.
    /// </summary>
    extern object IPolarMeasurementOffsets.OffsetUp { get; set; }
    extern object IPolarMeasurementOffsets.OffsetRight { get; set; }
    extern object IPolarMeasurementOffsets.OffsetAlong { get; set; }

    public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IStdDevPolarMeasurement StdDevPolarMeas);
  }
}
