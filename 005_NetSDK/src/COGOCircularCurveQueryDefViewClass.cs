/*
 * Declares the COM wrapper for a query-definition view over circular curves, with every member
 * forwarded through interop to the object built from the class GUID. A dataset is tested with
 * CanHandle and bound through SurveyDataset. The view then lists ClassCount classes, each read by
 * index with get_Class, and returns that class's where clause through GetClassFilter.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	#region ComClass COGOCircularCurveQueryDefViewClass Attribute

	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("80FE0A9D-A495-4841-B629-4CA7C2906D77"), TypeLibType(TypeLibTypeFlags.FCanCreate) ]
	public class COGOCircularCurveQueryDefViewClass : COGOCircularCurveQueryDefView, ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView
	#endregion
	{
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
		/// <summary>
		/// The bitmap comes back as an OLE handle typed as int.
		/// </summary>
		public virtual extern int Bitmap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_HANDLE")]
			get;
		}
		/// <summary>
		/// ReadOnly has only a setter, so its current value cannot be read through this wrapper.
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
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanHandle([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset);
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset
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
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyClass get_Class([In] int Index);
		/// <summary>
		/// WhereClause is a BSTR marshaled in and out, so the caller's string may be replaced. The
		/// bool result is returned separately.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetClassFilter([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
	}
}
