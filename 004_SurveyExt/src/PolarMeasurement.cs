/*
 * Because CoClass is set, writing new PolarMeasurement() in C# creates a PolarMeasurementClass
 * instance.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
  [ComImport]
  [Guid("1bb65d04-6585-11d5-922e-00508b48ae82")]
  [CoClass(typeof (PolarMeasurementClass))]
  public interface PolarMeasurement : IPolarMeasurement, IPolarMeasurementOffsets, IStdDevPolarMeasurement
  {
  }
}
