/*
 * Wraps a COM query-definition view class that implements ISurveyQueryDefView through extern
 * InternalCall members. Each interface property is reachable two ways, as a public get_ or set_
 * method and as an explicit interface property, and both forward to the same COM object. A caller
 * can assign a survey dataset, ask CanHandle about a dataset, then read the class count and query
 * each class and its filter by index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[TypeLibType(((short)(2)))]
	[Guid("C9D54FE5-CD40-43C5-997B-A195DED85989")]
	[ClassInterface(((short)(0)))]
	[ComImport()]
	public class TPSResectionQueryDefViewClass : global::ESRI.ArcGIS.SurveyPkgs.TPSResectionQueryDefView, global::ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView
	{
		
		#region ISurveyQueryDefView Implementation
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_Name();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_hWnd();
		
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_ObjectName();
		
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern global::ESRI.ArcGIS.SurveyExt.ISurveyDataset get_SurveyDataset();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_SurveyDataset([In] [MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.SurveyExt.ISurveyDataset @SurveyDataset);

		/// <summary>
		/// get_Class and GetClassFilter take an index into the view's classes, and this wrapper
		/// passes it through to COM unchecked.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern global::ESRI.ArcGIS.SurveyExt.ISurveyClass get_Class([In] int Index);
		
		/// <summary>
		/// WhereClause is in/out as a BSTR, so the COM side may read the caller's string and write
		/// back a different one; the bool result is what the COM method returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetClassFilter([In] int Index, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string WhereClause);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_ClassCount();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanHandle([In] [MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ReadOnly([In] bool p0);
		
		/// <summary>
		/// The bitmap comes back as an int marked OLE_HANDLE, a raw handle value rather than a
		/// managed image object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		public virtual extern int get_Bitmap();
		
		#endregion
		
		/// <summary>
		/// These explicit interface properties let code that holds an ISurveyQueryDefView use
		/// property syntax; each accessor is itself an InternalCall to the COM object.
		/// </summary>
		extern int ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView.Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView.ClassCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView.ObjectName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// ReadOnly has only a setter here, matching set_ReadOnly, so its current value cannot be
		/// read back through this interface.
		/// </summary>
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView.ReadOnly { [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern ESRI.ArcGIS.SurveyExt.ISurveyDataset ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView.SurveyDataset { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern int ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView.hWnd { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
