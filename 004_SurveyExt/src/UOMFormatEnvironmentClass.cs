/*
 * Forwards unit-of-measure format management to a COM object. Formats are looked up by category
 * and format UID, and a category default can be read or set. Formats can also be stored, deleted,
 * saved to or loaded from a named file, or tested for being predefined. Strings cross as BSTRs and
 * formats cross as interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Implementation of ESRI.ArcGIS.SurveyExt.UOMFormatEnvironmentClass
	/// </summary>
	[
	 ComImport,
	 Guid("E585486E-A890-4044-B2AF-8AAAE286761B"),
	 TypeLibType(TypeLibTypeFlags.FCanCreate),
	 ClassInterface(ClassInterfaceType.None)
	]
	public class UOMFormatEnvironmentClass : UOMFormatEnvironment, IUOMFormatEnvironment
	{
		/// <summary>
		/// Indexed property getter that takes two UIDs, CatID and FmtID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IUOMFormat get_Format([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID CatID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID FmtID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IUOMFormat GetDefaultFormat([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID CatID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetDefaultFormat([In, MarshalAs(UnmanagedType.Interface)] IUOMFormat UOMFormat);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StoreFormat([In, MarshalAs(UnmanagedType.Interface)] IUOMFormat UOMFormat);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteFormat([In, MarshalAs(UnmanagedType.Interface)] IUOMFormat UOMFormat);

		/// <summary>
		/// FileName crosses as a BSTR, and the file work runs on the COM side, so a failing HRESULT
		/// comes back as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveFormatToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.Interface)] IUOMFormat UOMFormat);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IUOMFormat LoadFormatFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsPredefinedFormat([In, MarshalAs(UnmanagedType.Interface)] IUOMFormat UOMFormat);
	}
}
