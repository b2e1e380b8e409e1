/*
 * Declares a runtime-callable wrapper for a COM query-definition view, letting managed code create
 * it and use it through ISurveyQueryDefView. Every member is an extern that the runtime forwards
 * to the native object, and the interface members are exposed both as public methods and as
 * explicit properties.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SurveyPkgs;
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// The Guid is the class identifier used when the object is created; with
	/// ClassInterfaceType.None callers work through the implemented interface rather than a
	/// generated class interface, and no event source is declared here.
	/// </summary>
	[Guid("000DEECD-6B84-4FB7-AB3B-8E2289199FD8")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class COGOTraverseQueryDefViewClass : COGOTraverseQueryDefView, ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView
	{
		/// <summary>
		/// BStr marshalling turns the returned COM BSTR into a managed string and releases the
		/// native copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_hWnd();

		/// <summary>
		/// ComAliasName records that this int is an OLE_HANDLE in the type library, so the value is
		/// a raw handle and not an ordinary count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		public virtual extern int get_Bitmap();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ReadOnly([In] bool p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ObjectName();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanHandle([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_SurveyDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyDataset get_SurveyDataset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_ClassCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyClass get_Class([In] int Index);

		/// <summary>
		/// WhereClause is passed by ref as a BSTR in both directions, so the native side can
		/// replace the string the caller supplied; the bool result is returned separately.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetClassFilter([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
		/// <summary>
		/// The explicit interface properties cover the same members; ReadOnly has only a setter, so
		/// through the interface it can be assigned but never read back.
		/// </summary>
		extern int ISurveyQueryDefView.Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ISurveyQueryDefView.ClassCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ISurveyQueryDefView.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ISurveyQueryDefView.ObjectName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern bool ISurveyQueryDefView.ReadOnly { [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern ISurveyDataset ISurveyQueryDefView.SurveyDataset { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern int ISurveyQueryDefView.hWnd { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
