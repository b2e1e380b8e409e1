/*
 * Exposes a creatable COM class to managed code through TPSTraverseQueryDefView and
 * ISurveyQueryDefView. Every member is an extern call that the runtime forwards to the native
 * object. The class declares no fields, so the dataset assigned through SurveyDataset is held only
 * on the native side, and the classes and filters read back by index come from the native side as
 * well.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SurveyExt;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.SurveyPkgs
{
   using System.Runtime.InteropServices;
   using System;

   /// <summary>
   /// CLSID_TPSTraverseQueryDefView
   ///</summary>
   [ComImport]
   [Guid("03452F7E-7FF7-4379-A555-A284C91EC8F6")]
   [TypeLibType(TypeLibTypeFlags.FCanCreate)]
   [ClassInterface(ClassInterfaceType.None)]
   public class TPSTraverseQueryDefViewClass : 
      TPSTraverseQueryDefView, 
      ISurveyQueryDefView {

      /// <summary>
      /// The name arrives as a BSTR and is converted to a managed string.
      /// </summary>
      public virtual extern string Name
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.BStr)]
         get;
      }

      public virtual extern int hWnd
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         get;
      }

      public virtual extern int Bitmap
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: ComAliasName("stdole.OLE_HANDLE")]
         get;
      }

      /// <summary>
      /// Only a setter exists, so the flag can be set here but not read back.
      /// </summary>
      public virtual extern bool ReadOnly
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [param: In]
         set;
      }

      public virtual extern string ObjectName
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.BStr)]
         get;
      }

      /// <summary>
      /// The dataset is passed in as an interface pointer, and the answer is decided natively.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern bool CanHandle([In, MarshalAs(UnmanagedType.Interface)] ISurveyDataset SurveyDataset);

      /// <summary>
      /// The setter passes the dataset In as an interface pointer, and the getter marshals one
      /// back.
      /// </summary>
      public virtual extern ISurveyDataset SurveyDataset
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         [param: In, MarshalAs(UnmanagedType.Interface)]
         set;
         [MethodImpl(MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Interface)]
         get;
      }

      public virtual extern int ClassCount
      {
         [MethodImpl(MethodImplOptions.InternalCall)]
         get;
      }

      /// <summary>
      /// Index is passed In only, and the matching class is returned as a COM interface pointer.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern ISurveyClass get_Class([In] int Index);

      /// <summary>
      /// WhereClause is an in/out BSTR, so after the call it holds the string the native object
      /// wrote, and the bool return is reported separately.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern bool GetClassFilter([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
   }
}
