/*
 * Wraps a COM simple-measurement class for managed callers: no member has a managed body, and each
 * extern call is handed to the underlying COM object, with strings marshaled as BSTRs and objects
 * as interface pointers. Most properties appear three ways: as public accessor-named methods, as
 * explicit ISurveyClass members and as explicit ISimpleMeasurementClass properties, plus two
 * IDataset properties. Queries go from a filter to an enumerator or a count, and new measurements
 * are made from a survey.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyPkgs
{

	#region COM Class Definition
	/// <summary>
	/// The Guid is the class ID used when the runtime creates the COM object for a new instance;
	/// because ClassInterfaceType.None suppresses a class interface, callers work through the
	/// listed interfaces or the public members.
	/// </summary>
	[Guid("5F9CBCC4-BCC3-11D4-BA8B-5AF858000000")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class COGOSimpleMeasClassClass : COGOSimpleMeasClass		, ESRI.ArcGIS.SurveyExt.ISimpleMeasurementClass
		, ESRI.ArcGIS.SurveyExt.ISurveyClass
	{
		/// <summary>
		/// The name arrives as a BSTR that the marshaler turns into a managed string;
		/// ISurveyClass.Name and ISimpleMeasurementClass.Name further down are separate externs
		/// with matching names.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.BStr)]
		public virtual extern String get_Name();
		/// <summary>
		/// The IName comes back as an interface pointer, so the caller holds a runtime-callable
		/// wrapper around the COM object.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IName get_FullName();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.BStr)]
		public virtual extern String get_BrowseName();
		/// <summary>
		/// Setter half of BrowseName: the string goes in as a BSTR and nothing is returned, so a
		/// failure reported by the COM object surfaces as an exception.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void set_BrowseName([In][MarshalAs(UnmanagedType.BStr)]
	String Name);
		/// <summary>
		/// The dataset type is an enum returned by value, so no MarshalAs attribute is needed; it
		/// travels as its underlying integer.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Geodatabase.esriDatasetType get_Type();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.BStr)]
		public virtual extern String get_Category();
		/// <summary>
		/// Subsets come back as an IEnumDataset enumerator rather than a collection, and the caller
		/// steps through it via that interface.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDataset get_Subsets();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace get_Workspace();
		/// <summary>
		/// The property set is returned as an interface, so reads and writes on it go to the COM
		/// object.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_PropertySet();
		/// <summary>
		/// CanCopy, CanDelete and CanRename are separate COM calls returning bool; nothing in this
		/// class ties them to Copy, Delete or Rename, so any check before acting is up to the
		/// caller.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		/// <summary>
		/// Both arguments are in-only: the name as a BSTR and the destination workspace as an
		/// interface pointer. The copy is returned as an IDataset.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDataset Copy([In][MarshalAs(UnmanagedType.BStr)]
	String copyName, [In][MarshalAs(UnmanagedType.Interface)]
	ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		/// <summary>
		/// Delete takes no arguments and returns nothing, so a COM failure is raised as an
		/// exception rather than returned.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();
		/// <summary>
		/// The new name goes in as a BSTR in-parameter, marshaled the same way as in
		/// set_BrowseName.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In][MarshalAs(UnmanagedType.BStr)]
	String Name);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.BStr)]
		public virtual extern String get_AliasName();
		/// <summary>
		/// The owning survey dataset, the extension and the geometry definition are each returned
		/// as a COM interface wrapped for managed use.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyDataset get_SurveyDataset();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyClassExtension get_Extension();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType get_SurveyObjectType();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGeometryDef get_GeometryDef();
		/// <summary>
		/// ID is a plain int returned by value, the same type that GetSurveyObject takes as its
		/// argument.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern int get_ID();
		/// <summary>
		/// ExtensionClsid, ObjectClsid and ModelID all return UID objects through interface
		/// marshaling rather than as Guid values.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.UID get_ExtensionClsid();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.UID get_ObjectClsid();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.UID get_ModelID();
		/// <summary>
		/// Looks up one survey object by an int ID passed by value; the result arrives as an
		/// ISurveyObject interface.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject GetSurveyObject([In]		int ID);
		/// <summary>
		/// The filter goes in as an interface and Recycling as a bool, both passed straight to the
		/// COM object; results come back as an IEnumSurveyObject to iterate, not as a list.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject Search([In][MarshalAs(UnmanagedType.Interface)]
	ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter SurveyObjectFilter, [In]		bool Recycling);
		/// <summary>
		/// JoinSearch takes a join filter instead of a plain filter and yields pairs of objects
		/// through IEnumSurveyObjectPair.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObjectPair JoinSearch([In][MarshalAs(UnmanagedType.Interface)]
	ESRI.ArcGIS.SurveyExt.ISurveyObjectJoinFilter SurveyObjectJoinFilter);
		/// <summary>
		/// ObjectCount takes the same filter type as Search but returns only an int count.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern int ObjectCount([In][MarshalAs(UnmanagedType.Interface)]
	ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter SurveyObjectFilter);
		/// <summary>
		/// Creates a measurement from the given ISurvey; unlike the members above, it has no
		/// explicit interface counterpart in this class.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.ISimpleMeasurement NewSimpleMeasurement([In][MarshalAs(UnmanagedType.Interface)]
	ESRI.ArcGIS.SurveyExt.ISurvey Survey);
		/// <summary>
		/// Explicit ISurveyClass members can be reached only through an ISurveyClass reference;
		/// each is its own extern, so none of them calls the public get_ methods above.
		/// </summary>
		extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.Name
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.SurveyExt.ISurveyClass.FullName
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// BrowseName is the only ISurveyClass property here with both a getter and a setter.
		/// </summary>
		extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.BrowseName
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.BStr)]
			get;
			// The setter attributes apply to the implicit value parameter, marking it in-only and
			// BSTR-marshaled.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Enum and int properties such as Type, SurveyObjectType and ID carry no MarshalAs
		/// attribute, since they pass by value.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.SurveyExt.ISurveyClass.Type
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.Category
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.SurveyExt.ISurveyClass.Subsets
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.SurveyExt.ISurveyClass.Workspace
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.SurveyExt.ISurveyClass.PropertySet
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// The explicit CanCopy, Copy, CanDelete, Delete, CanRename and Rename repeat the public
		/// signatures but can be reached only through ISurveyClass.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyClass.CanCopy();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.SurveyExt.ISurveyClass.Copy([In][MarshalAs(UnmanagedType.BStr)]
		string copyName, [In][MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyClass.CanDelete();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.SurveyExt.ISurveyClass.Delete();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyClass.CanRename();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.SurveyExt.ISurveyClass.Rename([In][MarshalAs(UnmanagedType.BStr)]
		string Name);
		extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.AliasName
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern ESRI.ArcGIS.SurveyExt.ISurveyDataset ESRI.ArcGIS.SurveyExt.ISurveyClass.SurveyDataset
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.SurveyExt.ISurveyClassExtension ESRI.ArcGIS.SurveyExt.ISurveyClass.Extension
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType ESRI.ArcGIS.SurveyExt.ISurveyClass.SurveyObjectType
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		extern ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.SurveyExt.ISurveyClass.GeometryDef
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern int ESRI.ArcGIS.SurveyExt.ISurveyClass.ID
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyClass.ExtensionClsid
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyClass.ObjectClsid
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyClass.ModelID
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// The lookup and query members under ISurveyClass match the public GetSurveyObject,
		/// Search, JoinSearch and ObjectCount argument for argument.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.ISurveyObject ESRI.ArcGIS.SurveyExt.ISurveyClass.GetSurveyObject([In]		int ID);
		/// <summary>
		/// As with the public Search, Recycling is passed through untouched, and the filter is not
		/// checked on the managed side.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ESRI.ArcGIS.SurveyExt.ISurveyClass.Search([In][MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter SurveyObjectFilter, [In]		bool Recycling);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return : MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObjectPair ESRI.ArcGIS.SurveyExt.ISurveyClass.JoinSearch([In][MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.SurveyExt.ISurveyObjectJoinFilter SurveyObjectJoinFilter);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern int ESRI.ArcGIS.SurveyExt.ISurveyClass.ObjectCount([In][MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter SurveyObjectFilter);
		/// <summary>
		/// These two explicit IDataset properties compile only because IDataset is inherited by one
		/// of the listed interfaces; Name and Workspace are the only IDataset members declared
		/// here.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IDataset.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.Geodatabase.IDataset.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// ISimpleMeasurementClass properties use the one-line form with MethodImpl on each
		/// accessor and, unlike the ISurveyClass block, carry no MarshalAs attributes.
		/// </summary>
		extern string ESRI.ArcGIS.SurveyExt.ISimpleMeasurementClass.AliasName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// BrowseName is the only property in this block with a setter, matching the ISurveyClass
		/// version.
		/// </summary>
		extern string ESRI.ArcGIS.SurveyExt.ISimpleMeasurementClass.BrowseName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern string ESRI.ArcGIS.SurveyExt.ISimpleMeasurementClass.Category { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.SurveyExt.ISurveyClassExtension ESRI.ArcGIS.SurveyExt.ISimpleMeasurementClass.Extension { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISimpleMeasurementClass.ExtensionClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.SurveyExt.ISimpleMeasurementClass.FullName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.SurveyExt.ISimpleMeasurementClass.GeometryDef { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ESRI.ArcGIS.SurveyExt.ISimpleMeasurementClass.ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISimpleMeasurementClass.ModelID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Members in this block are listed alphabetically, unlike the public and ISurveyClass
		/// groups.
		/// </summary>
		extern string ESRI.ArcGIS.SurveyExt.ISimpleMeasurementClass.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISimpleMeasurementClass.ObjectClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.SurveyExt.ISimpleMeasurementClass.PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.SurveyExt.ISimpleMeasurementClass.Subsets { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.SurveyExt.ISurveyDataset ESRI.ArcGIS.SurveyExt.ISimpleMeasurementClass.SurveyDataset { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType ESRI.ArcGIS.SurveyExt.ISimpleMeasurementClass.SurveyObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.SurveyExt.ISimpleMeasurementClass.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// This Workspace and IDataset.Workspace above are separate externs, each returning an
		/// IWorkspace interface.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.SurveyExt.ISimpleMeasurementClass.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
	#endregion
}
