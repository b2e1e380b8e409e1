/*
 * Declares a ComImport class that implements only ICommand. The runtime creates the COM component
 * registered under the Guid and routes each extern member to it, so none of them has a managed
 * body. The members cover command state, display strings, help data, a bitmap handle, the
 * category, OnCreate with a host hook, and OnClick.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.SurveyExt
{
 [ComImport]
 [ClassInterface(ClassInterfaceType.None)]
 [Guid("43F26AED-4447-11D5-921B-00508B48AE82")]
 [TypeLibType(TypeLibTypeFlags.FCanCreate)]
 public class AutoLinkSurveyPointsCommandClass : AutoLinkSurveyPointsCommand, ESRI.ArcGIS.SystemUI.ICommand
 {
 #region ICommand Class Implementation
 public virtual extern bool Enabled
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 get;
 }

 public virtual extern bool Checked
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 get;
 }

 public virtual extern string Name
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [return: MarshalAs(UnmanagedType.BStr)]
 get;
 }

 public virtual extern string Caption
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [return: MarshalAs(UnmanagedType.BStr)]
 get;
 }

 public virtual extern string Tooltip
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [return: MarshalAs(UnmanagedType.BStr)]
 get;
 }

 public virtual extern string Message
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [return: MarshalAs(UnmanagedType.BStr)]
 get;
 }

 public virtual extern string HelpFile
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [return: MarshalAs(UnmanagedType.BStr)]
 get;
 }

 public virtual extern int HelpContextID
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 get;
 }

 /// <summary>
 /// OLE_HANDLE is surfaced as int, so this is a raw handle belonging to the component and not a
 /// managed image.
 /// </summary>
 public virtual extern int Bitmap
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
 get;
 }

 public virtual extern string Category
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [return: MarshalAs(UnmanagedType.BStr)]
 get;
 }

 /// <summary>
 /// The hook is marshalled as IDispatch, so any automation object the host supplies can be passed
 /// in as object.
 /// </summary>
 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void OnClick();

 #endregion
 }
}
