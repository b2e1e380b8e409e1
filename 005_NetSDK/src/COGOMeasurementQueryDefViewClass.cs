/*
 * Wraps a COM query-definition view over survey data, and the runtime forwards every extern member
 * to the COM object created from the class Guid. A dataset is attached through set_SurveyDataset,
 * and CanHandle takes a dataset as well. get_ClassCount and get_Class expose indexed survey
 * classes, and GetClassFilter returns a where clause for each index through an in/out string. The
 * explicit interface properties at the end present the same accessors under ISurveyQueryDefView.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[ComImport, ClassInterface((short) 0), Guid("3EB6B842-196E-11D5-BAF5-CAD001000000"), TypeLibType(2)]
	public class COGOMeasurementQueryDefViewClass : COGOMeasurementQueryDefView, ISurveyQueryDefView
	{
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_hWnd();

		[return: ComAliasName("stdole.OLE_HANDLE")]
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_Bitmap();

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_ReadOnly([In] bool p0);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ObjectName();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanHandle([In, MarshalAs(UnmanagedType.Interface)] ISurveyDataset SurveyDataset);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_SurveyDataset([In, MarshalAs(UnmanagedType.Interface)] ISurveyDataset SurveyDataset);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern ISurveyDataset get_SurveyDataset();

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_ClassCount();

		/// <summary>
		/// Index picks one class; the range that is valid to pass is the one get_ClassCount
		/// reports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISurveyClass get_Class([In] int Index);

		/// <summary>
		/// WhereClause is an in/out BSTR, so the caller's string goes in and may be replaced, while
		/// the bool return is a separate result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetClassFilter([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
		extern int ISurveyQueryDefView.Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ISurveyQueryDefView.ClassCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ISurveyQueryDefView.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ISurveyQueryDefView.ObjectName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern bool ISurveyQueryDefView.ReadOnly { [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// SurveyDataset is the only property in this class with both a getter and a setter,
		/// pairing set_SurveyDataset and get_SurveyDataset.
		/// </summary>
		extern ISurveyDataset ISurveyQueryDefView.SurveyDataset { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern int ISurveyQueryDefView.hWnd { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
