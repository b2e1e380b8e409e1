/*
 * Exposes a COM query-definition view object to .NET through `ISurveyQueryDefView`. Every member
 * is `extern` with `InternalCall` and forwards to the COM object created from the class GUID. The
 * view reports its name, window handle and bitmap, takes a survey dataset that it may or may not
 * handle, and returns classes and their filters by integer index.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.SurveyExt;

	[Guid("3EB6B83D-196E-11D5-BAF5-CAD001000000")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TPSMeasurementQueryDefViewClass : TPSMeasurementQueryDefView, ISurveyQueryDefView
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
		/// The `OLE_HANDLE` alias marks this `int` as a handle value rather than a count or size.
		/// </summary>
		public virtual extern int Bitmap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_HANDLE")]
			get;
		}

		/// <summary>
		/// Write-only: there is no getter, so the current read-only state cannot be read back
		/// through this wrapper.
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
		public virtual extern bool CanHandle([In, MarshalAs(UnmanagedType.Interface)] ISurveyDataset SurveyDataset);

		public virtual extern ISurveyDataset SurveyDataset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		public virtual extern int ClassCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISurveyClass get_Class([In] int Index);

		/// <summary>
		/// `WhereClause` is passed `ref` as a BSTR. The string goes in, and whatever the COM side
		/// writes replaces the caller's variable, which C# requires to be assigned before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetClassFilter([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
	}
}
