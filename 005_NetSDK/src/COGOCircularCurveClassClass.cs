/*
 * Wraps a COM coclass as a managed type so .NET code can create it and reach its dataset and
 * survey-class members. Every member is declared extern with InternalCall, so no logic runs in
 * managed code. The runtime sends each call to the underlying COM object, and the MarshalAs
 * attributes decide how strings and interface pointers cross that boundary. The members appear
 * twice: once as public virtual members and once as explicit ISurveyClass implementations, and
 * both sets reach the same COM object. Nothing here enforces a call order, so any sequencing rules
 * come from the COM object itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.SurveyExt;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// ComImport together with the Guid makes the runtime activate the COM class with that CLSID
	/// when this type is constructed with new. ClassInterface None means no extra class interface
	/// is generated, so callers reach the object only through the interfaces it lists.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("4E82C6FC-33C2-11D5-A014-00104B4C8512")]
	public class COGOCircularCurveClassClass : COGOCircularCurveClass, IComputationClass, ISurveyClass
	{
		#region Public Members

		/// <summary>
		/// The BStr return marshaling turns the COM BSTR into a managed string. The runtime
		/// releases the native copy, so callers hold only the managed value.
		/// </summary>
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Interface marshaling wraps the returned COM pointer in a runtime callable wrapper. The
		/// caller gets an IName reference whose lifetime is tracked by that wrapper.
		/// </summary>
		public virtual extern IName FullName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// BrowseName is the only settable property in the public region, so it is the one place
		/// where managed code writes a name into the object.
		/// </summary>
		public virtual extern string BrowseName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// In together with BStr marshals the managed string one way into a new BSTR. No value
			// is copied back to the caller after the call.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// The enum is returned as its plain integer value, so it needs no MarshalAs attribute.
		/// </summary>
		public virtual extern esriDatasetType Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern string Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The returned IEnumDataset is a COM enumerator, so it is walked through its own methods
		/// rather than with foreach.
		/// </summary>
		public virtual extern IEnumDataset Subsets
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern IWorkspace Workspace
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern IPropertySet PropertySet
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Each Can method returns a COM boolean marshaled to bool. It can be checked before
		/// calling the matching Copy, Delete or Rename.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// copyName goes in as a BSTR and copyWorkspace as an interface pointer. The new dataset
		/// comes back wrapped as IDataset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset Copy([In] [MarshalAs(UnmanagedType.BStr)] string copyName, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		/// <summary>
		/// Delete takes no arguments and returns nothing. Any failure reported by the COM object
		/// surfaces as a managed exception raised by interop.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		/// <summary>
		/// The new name is passed in only, as a BSTR. The parameter's Name spelling matches the
		/// property but is a separate value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		public virtual extern string AliasName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// SurveyDataset and Extension hand back interface references to related COM objects rather
		/// than copies of their data.
		/// </summary>
		public virtual extern ISurveyDataset SurveyDataset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern ISurveyClassExtension Extension
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern esriSurveyObjectType SurveyObjectType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern IGeometryDef GeometryDef
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// ID is a plain int from the COM object. GetSurveyObject further down takes an int
		/// argument of the same name.
		/// </summary>
		public virtual extern int ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The three UID properties return COM UID objects wrapped as interfaces, not managed Guid
		/// values.
		/// </summary>
		public virtual extern UID ExtensionClsid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern UID ObjectClsid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern UID ModelID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The integer id is passed by value, and the matching survey object is returned through
		/// interface marshaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISurveyObject GetSurveyObject([In] int ID);

		/// <summary>
		/// The filter goes in as an interface pointer and Recycling as a boolean. The result is a
		/// COM enumerator over survey objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumSurveyObject Search([In] [MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter, [In] bool Recycling);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumSurveyObjectPair JoinSearch([In] [MarshalAs(UnmanagedType.Interface)] ISurveyObjectJoinFilter SurveyObjectJoinFilter);

		/// <summary>
		/// The filter is passed the same way as in Search, but only an int count comes back, with
		/// no enumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ObjectCount([In] [MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter);

		#endregion

		#region IComputationClass Members

		/// <summary>
		/// NewComputation is the only IComputationClass member. It passes the survey in as an
		/// interface and returns the created computation as IComputation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IComputation NewComputation([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey);

		#endregion

		#region ISurveyClass Members

		/// <summary>
		/// These explicit implementations are reachable only through an ISurveyClass reference.
		/// They repeat the public members' signatures and marshaling, so both paths forward to the
		/// same COM object.
		/// </summary>
		extern string ISurveyClass.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern IName ISurveyClass.FullName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Like the public BrowseName, this is the one settable property in the ISurveyClass
		/// region.
		/// </summary>
		extern string ISurveyClass.BrowseName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The setter marshals the string in only, as a BSTR, matching the public setter.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern esriDatasetType ISurveyClass.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string ISurveyClass.Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern IEnumDataset ISurveyClass.Subsets
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern IWorkspace ISurveyClass.Workspace
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern IPropertySet ISurveyClass.PropertySet
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The Can, Copy, Delete and Rename members mirror the public ones, but are called only
		/// through an ISurveyClass reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyClass.CanCopy();

		/// <summary>
		/// Copy marshals its arguments and return value exactly as the public Copy does.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDataset ISurveyClass.Copy([In] [MarshalAs(UnmanagedType.BStr)] string copyName, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyClass.CanDelete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISurveyClass.Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyClass.CanRename();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISurveyClass.Rename([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		extern string ISurveyClass.AliasName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern ISurveyDataset ISurveyClass.SurveyDataset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ISurveyClassExtension ISurveyClass.Extension
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern esriSurveyObjectType ISurveyClass.SurveyObjectType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern IGeometryDef ISurveyClass.GeometryDef
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern int ISurveyClass.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern UID ISurveyClass.ExtensionClsid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern UID ISurveyClass.ObjectClsid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern UID ISurveyClass.ModelID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The id lookup marshals the same way as the public GetSurveyObject.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISurveyObject ISurveyClass.GetSurveyObject([In] int ID);

		/// <summary>
		/// Search reached through the interface takes the same filter and Recycling arguments as
		/// the public Search.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumSurveyObject ISurveyClass.Search([In] [MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter, [In] bool Recycling);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumSurveyObjectPair ISurveyClass.JoinSearch([In] [MarshalAs(UnmanagedType.Interface)] ISurveyObjectJoinFilter SurveyObjectJoinFilter);

		/// <summary>
		/// ObjectCount returns an int, as the public version does, and is the last member this
		/// class forwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ISurveyClass.ObjectCount([In] [MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter);

		#endregion
	}
}
