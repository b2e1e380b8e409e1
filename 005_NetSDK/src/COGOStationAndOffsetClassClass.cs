/*
 * Exposes a COM coclass to .NET, so managed code can create it and call its survey-class and
 * computation-class members. Every member is an extern marked MethodImplOptions.InternalCall, so
 * the runtime forwards each call to the underlying COM object, and this type holds no managed
 * state or logic of its own. Each ISurveyClass property appears both as a public virtual get_ or
 * set_ method and as an explicit ISurveyClass property. IComputationClass repeats the same
 * properties again, explicitly. Strings cross as BSTRs and object references as COM interface
 * pointers.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.SurveyExt;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
	/// reach the object only through the interfaces it implements. With ComImport and this Guid,
	/// `new` activates the COM class with that class id instead of running a managed constructor,
	/// which is why no constructor is declared.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("79B17E80-C709-4180-BC73-1CD64EFCB513")]
	[ComImport()]
	public class COGOStationAndOffsetClassClass : COGOStationAndOffsetClass, IComputationClass, ISurveyClass
	{
		#region ISurveyClass Methods

		/// <summary>
		/// The returned BSTR is converted into a managed string, so callers never handle the native
		/// string themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IName get_FullName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_BrowseName();
		/// <summary>
		/// [In] makes the string a one-way argument: it is marshaled to the native side and nothing
		/// is copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_BrowseName([In,MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Enum results cross as their underlying integer value, so no MarshalAs attribute is
		/// needed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriDatasetType get_Type();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumDataset get_Subsets();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IWorkspace get_Workspace();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPropertySet get_PropertySet();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// Both arguments go in one way, the name as a BSTR and the workspace as an interface
		/// pointer. The result comes back wrapped as an IDataset interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In,MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_AliasName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISurveyDataset get_SurveyDataset();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISurveyClassExtension get_Extension();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriSurveyObjectType get_SurveyObjectType();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometryDef get_GeometryDef();
		/// <summary>
		/// An int crosses as a plain 32-bit value with no conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_ID();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern UID get_ExtensionClsid();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern UID get_ObjectClsid();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern UID get_ModelID();
		/// <summary>
		/// The ID is passed by value. The object that comes back is wrapped as an ISurveyObject
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISurveyObject GetSurveyObject([In] int ID);
		/// <summary>
		/// The filter goes in as an interface pointer and Recycling as a bool. The matches come
		/// back through an IEnumSurveyObject enumerator rather than as a managed collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumSurveyObject Search([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter, [In] bool Recycling);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumSurveyObjectPair JoinSearch([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectJoinFilter SurveyObjectJoinFilter);
		/// <summary>
		/// Takes the same filter type as Search but returns only an int count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ObjectCount([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter);
		#endregion

		#region IComputationClass Methods

		/// <summary>
		/// NewComputation is the one IComputationClass member here that is a method rather than a
		/// property. It takes an ISurvey and returns an IComputation interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IComputation NewComputation([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey);
		#endregion

		#region ISurveyClass Explicit Members

		/// <summary>
		/// The explicit members below are reached only through an ISurveyClass reference. The
		/// InternalCall and marshaling attributes sit on each accessor because they apply to
		/// methods, and accessors are the methods the runtime calls.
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
		extern string ISurveyClass.BrowseName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// On a set accessor the param: attributes target the implicit value parameter, giving
			// it the same one-way BSTR marshaling as set_BrowseName.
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
		/// Calls made through ISurveyClass bind to these explicit methods, not to the public
		/// virtual ones above. A derived class that overrides CanCopy, Copy or the other public
		/// methods therefore does not change what an ISurveyClass caller gets.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyClass.CanCopy();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDataset ISurveyClass.Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyClass.CanDelete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISurveyClass.Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyClass.CanRename();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISurveyClass.Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);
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
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISurveyObject ISurveyClass.GetSurveyObject([In] int ID);
		/// <summary>
		/// Same signature and marshaling as the public Search, repeated so the interface slot is
		/// bound to the native call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumSurveyObject ISurveyClass.Search([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter, [In] bool Recycling);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumSurveyObjectPair ISurveyClass.JoinSearch([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectJoinFilter SurveyObjectJoinFilter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ISurveyClass.ObjectCount([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter);
		#endregion
		/// <summary>
		/// An explicit IDataset member only compiles if IDataset is among the interfaces this class
		/// implements, reached through the listed interfaces or the base type.
		/// </summary>
		extern string IDataset.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IWorkspace IDataset.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// These IComputationClass properties mirror the ISurveyClass ones. They carry no MarshalAs
		/// attributes, so their values use the default interop conversions.
		/// </summary>
		extern string IComputationClass.AliasName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// BrowseName can be set through ISurveyClass, IComputationClass or set_BrowseName. Each
		/// path is a separate extern declaration forwarded to the COM object.
		/// </summary>
		extern string IComputationClass.BrowseName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern string IComputationClass.Category { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ISurveyClassExtension IComputationClass.Extension { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern UID IComputationClass.ExtensionClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IName IComputationClass.FullName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IGeometryDef IComputationClass.GeometryDef { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int IComputationClass.ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern UID IComputationClass.ModelID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string IComputationClass.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern UID IComputationClass.ObjectClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IPropertySet IComputationClass.PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IEnumDataset IComputationClass.Subsets { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ISurveyDataset IComputationClass.SurveyDataset { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern esriSurveyObjectType IComputationClass.SurveyObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern esriDatasetType IComputationClass.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Workspace is reachable through IDataset, ISurveyClass, IComputationClass and
		/// get_Workspace. Changing the marshaling on one declaration does not change the others.
		/// </summary>
		extern IWorkspace IComputationClass.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
