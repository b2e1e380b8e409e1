/*
 * Exposes a COM object filter to managed code as a runtime-callable wrapper. None of its members
 * has a managed body, and each call is forwarded through COM to the class registered under the
 * Guid below. Through IGxObjectFilter, a catalog dialog asks, object by object, whether an item
 * may be displayed, chosen or saved. Two of those calls also pass a value back through a ref
 * parameter.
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
	/// Creating this class with new makes the runtime instantiate the COM class for this CLSID, so
	/// construction fails where that class is not registered.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("B179CEC0-4822-11D4-BA1A-345B85000000")]
	public class GxFilterScalarReferencesClass : IGxObjectFilter, GxFilterScalarReferences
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
		/// result goes in with the caller's value and may come back changed by the COM side, so it
		/// is read after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In][Out] ref esriDoubleClickResult result);

		/// <summary>
		/// objectAlreadyExists is an in/out flag the COM side may set; Location and newObjectName
		/// describe the proposed save target.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In][MarshalAs(UnmanagedType.BStr)] string newObjectName, [In][Out] ref bool objectAlreadyExists);
	}
}
