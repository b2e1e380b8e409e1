/*
 * Exposes a native COM query-definition view to managed code. The class holds no managed logic:
 * each property and method is an extern InternalCall that the runtime forwards to the COM object
 * named by the GUID below. The members fall into view identity and display handles, a dataset
 * binding that can be read and replaced, and per-class access by integer index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// ComImport with FCanCreate lets managed code create the native object with new, which
	/// activates it through this GUID; ClassInterfaceType.None means callers reach members only
	/// through the implemented interfaces.
	/// </summary>
	[ComImport]
	[GuidAttribute("E0056093-8C6E-4594-8227-B9A532951D68")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class COGODirDistInterQueryDefViewClass : COGODirDistInterQueryDefView, ISurveyQueryDefView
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

		public virtual extern int Bitmap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_HANDLE")]
			get;
		}

		/// <summary>
		/// Set-only: no getter is declared, so managed code cannot read this flag back.
		/// </summary>
		public virtual extern bool ReadOnly
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		public virtual extern string ObjectName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanHandle([In] [MarshalAs(UnmanagedType.Interface)] ISurveyDataset SurveyDataset);

		public virtual extern ISurveyDataset SurveyDataset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		public virtual extern int ClassCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISurveyClass get_Class([In] int Index);

		/// <summary>
		/// WhereClause is marshaled both ways as a BSTR, so the caller's string goes in and the
		/// native side may replace it before the bool result returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetClassFilter([In] int Index, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
	}
}
