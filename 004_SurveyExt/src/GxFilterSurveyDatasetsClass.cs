/*
 * Wraps a second COM object filter as a runtime-callable wrapper with the same IGxObjectFilter
 * shape as the scalar reference filter. It differs only in the CLSID it binds to, so each extern
 * call reaches a different registered class. Strings cross the boundary as COM BSTRs, and the ref
 * parameters are passed both ways.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// This Guid picks the COM class that new creates; if it is not registered, construction throws
	/// instead of returning an object.
	/// </summary>
	[ComImport]
	[Guid("7F19313C-5DD2-46B2-B933-09036E17D3C9")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class GxFilterSurveyDatasetsClass : GxFilterSurveyDatasets, IGxObjectFilter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		public virtual extern string get_Name();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		public virtual extern string get_Description();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject @object);

		/// <summary>
		/// The double-click result is in/out: the caller supplies a value and reads whatever the
		/// COM side leaves in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In][Out] ref esriDoubleClickResult result);

		/// <summary>
		/// The return value answers the save question, while objectAlreadyExists reports separately
		/// whether the target name is taken.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In][MarshalAs(UnmanagedType.BStr)] string newObjectName, [In][Out] ref bool objectAlreadyExists);
	}
}
