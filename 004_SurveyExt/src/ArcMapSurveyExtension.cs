/*
 * Declares a ComImport class implementing IExtension, IExtensionConfig and IArcMapSurveyExtension,
 * and the runtime routes each extern member to the COM component registered under its Guid. It
 * exposes name, product name and description strings, Startup and Shutdown calls, and an
 * esriExtensionState that can be read and written.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.SurveyExt
{
 [ComImport]
 [TypeLibType(TypeLibTypeFlags.FCanCreate)]
 [Guid("B679B84A-13FC-11D6-9269-00508B48AE82")]
 [ClassInterface(ClassInterfaceType.None)]
 public class ArcMapSurveyExtensionClass : ArcMapSurveyExtension, IExtension, IExtensionConfig, IArcMapSurveyExtension
 {
 #region IExtension Class Implementation

 public virtual extern string Name
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [return: MarshalAs(UnmanagedType.BStr)]
 get;
 }

 /// <summary>
 /// initializationData is passed by reference as a VARIANT, so the component can replace the value
 /// the caller sees after the call.
 /// </summary>
 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void Startup([In, MarshalAs(UnmanagedType.Struct)] ref object initializationData);

 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void Shutdown();

 #endregion

 #region IExtensionConfig Class Implementation

 public virtual extern string ProductName
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [return: MarshalAs(UnmanagedType.BStr)]
 get;
 }

 public virtual extern string Description
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [return: MarshalAs(UnmanagedType.BStr)]
 get;
 }

 public virtual extern esriExtensionState State
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 set;
 }

 #endregion
 }
}
