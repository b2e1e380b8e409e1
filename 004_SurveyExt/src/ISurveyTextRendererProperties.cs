/*
 * Declares an IUnknown-based COM interface with two read-write properties, each getter and setter
 * forwarded to the unmanaged implementation.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.SurveyExt
{
  [ComImport]
  [Guid("B8356A84-5990-11D5-922C-00508B48AE82")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface ISurveyTextRendererProperties
  {
  [DispId(0x60020000)]
  bool DisplayText { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }
  /// <summary>
  /// The collection crosses as a COM interface pointer both ways, and the setter takes it as an
  /// in-only parameter, so assigning it passes a reference to the caller's object.
  /// </summary>
  [DispId(0x60020002)]
  IAnnotateLayerPropertiesCollection TextProperties { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set; }
  }
}
