/*
 * Declares a managed class for a COM component implementing ICommand and IToolControl, so host
 * code can read its command state, display strings, help data, bitmap handle and category, and
 * work with its window. Every member is extern with InternalCall and has no managed body. Because
 * the class is marked ComImport, the runtime creates the COM object registered under the class
 * Guid and routes each call to it. String getters return BSTRs that are marshalled to .NET
 * strings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.SurveyExt
{
 /// <summary>
 /// ClassInterfaceType.None means no class interface is generated, so COM callers reach members
 /// only through the listed interfaces.
 /// </summary>
 [ComImport]
 [ClassInterface(ClassInterfaceType.None)]
 [TypeLibType(TypeLibTypeFlags.FCanCreate)]
 [Guid("2BC6E9CA-CF6E-11D4-947B-009027BE2299")]
 public class ActiveSurveyControlClass : ActiveSurveyControl, ESRI.ArcGIS.SystemUI.ICommand, IToolControl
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
 /// The OLE_HANDLE alias comes back as an int, so callers get a raw handle value rather than a
 /// managed bitmap object.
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
 /// The hook is marshalled as an IDispatch pointer, so any automation object the host supplies
 /// arrives typed as object.
 /// </summary>
 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void OnClick();

 #endregion

 #region IToolControl Class Implementation

 public virtual extern int hWnd
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
 get;
 }

 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void OnFocus([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.ICompletionNotify complete);

 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern bool OnDrop([In] ESRI.ArcGIS.SystemUI.esriCmdBarType barType);

 #endregion
 }
}
