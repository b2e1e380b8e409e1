/*
 * Exposes a COM survey measurement class to .NET as a runtime-callable wrapper: every member is an
 * extern InternalCall stub, so the CLR forwards each call to the native COM object. Most
 * ISurveyClass members come as an explicit interface implementation paired with a public
 * get_/set_-style method, and ISimpleMeasurementClass and IDataset members are again wired
 * explicitly to the same native object. No state is held in managed code; each call reaches the
 * native side, which does all reading, searching, copying and deleting. Strings cross as BSTRs and
 * objects as COM interface pointers.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SurveyExt;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// The GUID is the COM class identifier; with ComImport, constructing this type with new has
	/// the runtime create the native object by this identifier. FCanCreate marks it creatable, and
	/// ClassInterfaceType.None means no class interface is generated, so callers reach it through
	/// the listed interfaces.
	/// </summary>
	[Guid("41F4394A-CF1A-11D3-939B-009027BE2299")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class TPSMeasurementClassClass : TPSMeasurementClass, ITPSMeasurementClass, ISimpleMeasurementClass, ISurveyClass
	{
		/// <summary>
		/// SearchOrphanMeasurements is the only member in this file specific to this class; the
		/// filter goes to the native object as an interface pointer and the returned enumerator is
		/// wrapped for .NET use.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern public virtual IEnumSurveyObject SearchOrphanMeasurements ([In, MarshalAs (UnmanagedType.Interface)] ISurveyObjectFilter Filter);
		/// <summary>
		/// Explicit implementations like this one are reachable only through an ISurveyClass
		/// reference; the same data is also offered by the public get_Name method below, so both
		/// paths end at the native object.
		/// </summary>
		extern string ISurveyClass.Name
		{ 
			[MethodImpl (MethodImplOptions.InternalCall)]
			[return: MarshalAs (UnmanagedType.BStr)] get; 
		}
		extern IName ISurveyClass.FullName
		{ 
			[MethodImpl (MethodImplOptions.InternalCall)]
			[return: MarshalAs (UnmanagedType.Interface)] get; 
		}
		/// <summary>
		/// SpecialName marks this as an accessor-style method, letting callers on the class type
		/// read the value without first casting to the interface.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs (UnmanagedType.BStr)]
		extern public virtual string get_Name ();
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern public virtual IName get_FullName ();
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs (UnmanagedType.BStr)]
		extern public virtual string get_BrowseName ();
		/// <summary>
		/// The setter passes the new browse name as a BSTR; any validation or failure happens
		/// natively and comes back as an exception raised by the interop layer from the returned
		/// HRESULT.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		extern public virtual void set_BrowseName ([In, MarshalAs (UnmanagedType.BStr)] string Name);
		/// <summary>
		/// The only ISurveyClass property here with both get and set, matching the get_BrowseName
		/// and set_BrowseName pair above.
		/// </summary>
		extern string ISurveyClass.BrowseName
		{ 
			[MethodImpl (MethodImplOptions.InternalCall)]
			[return: MarshalAs (UnmanagedType.BStr)] get; 
			[MethodImpl (MethodImplOptions.InternalCall)]
			[param: In, MarshalAs (UnmanagedType.BStr)] set;
		}
		/// <summary>
		/// Enum-typed results need no MarshalAs because they cross as plain integers.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType ISurveyClass.Type
		{
			[MethodImpl (MethodImplOptions.InternalCall)]
			get; 
		}
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		extern public virtual esriDatasetType get_Type ();
		extern string ISurveyClass.Category
		{ 
			[MethodImpl (MethodImplOptions.InternalCall)]
			[return: MarshalAs (UnmanagedType.BStr)] get; 
		}
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs (UnmanagedType.BStr)]
		extern public virtual string get_Category ();
		extern IEnumDataset ISurveyClass.Subsets
		{ 
			[MethodImpl (MethodImplOptions.InternalCall)]
			[return: MarshalAs (UnmanagedType.Interface)] get; 
		}
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern public virtual IEnumDataset get_Subsets ();
		extern IWorkspace ISurveyClass.Workspace
		{ 
			[MethodImpl (MethodImplOptions.InternalCall)]
			[return: MarshalAs (UnmanagedType.Interface)] get; 
		}
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern public virtual IWorkspace get_Workspace ();
		extern IPropertySet ISurveyClass.PropertySet
		{ 
			[MethodImpl (MethodImplOptions.InternalCall)]
			[return: MarshalAs (UnmanagedType.Interface)] get; 
		}
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern public virtual IPropertySet get_PropertySet ();
		/// <summary>
		/// The Can* checks and their actions (Copy, Delete, Rename) are separate native calls;
		/// nothing in this wrapper makes an action consult its Can* result first, so callers who
		/// want that check must make it themselves.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)]
		extern bool ISurveyClass.CanCopy ();
		[MethodImpl (MethodImplOptions.InternalCall)]
		extern public virtual bool CanCopy ();
		/// <summary>
		/// Copy sends the new name and target workspace and gets back an IDataset wrapper for
		/// whatever the native side created.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern IDataset ISurveyClass.Copy ([In, MarshalAs (UnmanagedType.BStr)] string copyName, [In, MarshalAs (UnmanagedType.Interface)] IWorkspace copyWorkspace);
		[MethodImpl (MethodImplOptions.InternalCall)]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern public virtual IDataset Copy ([In, MarshalAs (UnmanagedType.BStr)] string copyName, [In, MarshalAs (UnmanagedType.Interface)] IWorkspace copyWorkspace);
		[MethodImpl (MethodImplOptions.InternalCall)]
		extern bool ISurveyClass.CanDelete ();
		[MethodImpl (MethodImplOptions.InternalCall)]
		extern public virtual bool CanDelete ();
		/// <summary>
		/// Delete takes no arguments and returns nothing, so a refusal or failure can only surface
		/// as an exception from the interop layer.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)]
		extern void ISurveyClass.Delete ();
		[MethodImpl (MethodImplOptions.InternalCall)]
		extern public virtual void Delete ();
		[MethodImpl (MethodImplOptions.InternalCall)]
		extern bool ISurveyClass.CanRename ();
		[MethodImpl (MethodImplOptions.InternalCall)]
		extern public virtual bool CanRename ();
		/// <summary>
		/// Rename passes the new name as a BSTR; the explicit and public versions take the same
		/// argument.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)]
		extern void ISurveyClass.Rename ([In, MarshalAs (UnmanagedType.BStr)] string Name);
		[MethodImpl (MethodImplOptions.InternalCall)]
		extern public virtual void Rename ([In, MarshalAs (UnmanagedType.BStr)] string Name);
		extern string ISurveyClass.AliasName
		{ 
			[MethodImpl (MethodImplOptions.InternalCall)]
			[return: MarshalAs (UnmanagedType.BStr)] get; 
		}
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs (UnmanagedType.BStr)]
		extern public virtual string get_AliasName ();
		extern ISurveyDataset ISurveyClass.SurveyDataset
		{ 
			[MethodImpl (MethodImplOptions.InternalCall)]
			[return: MarshalAs (UnmanagedType.Interface)] get; 
		}
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern public virtual ISurveyDataset get_SurveyDataset ();
		extern ISurveyClassExtension ISurveyClass.Extension
		{ 
			[MethodImpl (MethodImplOptions.InternalCall)]
			[return: MarshalAs (UnmanagedType.Interface)] get; 
		}
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern public virtual ISurveyClassExtension get_Extension ();
		extern esriSurveyObjectType ISurveyClass.SurveyObjectType
		{
			[MethodImpl (MethodImplOptions.InternalCall)]
			get; 
		}
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		extern public virtual esriSurveyObjectType get_SurveyObjectType ();
		extern IGeometryDef ISurveyClass.GeometryDef
		{ 
			[MethodImpl (MethodImplOptions.InternalCall)]
			[return: MarshalAs (UnmanagedType.Interface)] get; 
		}
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern public virtual IGeometryDef get_GeometryDef ();
		/// <summary>
		/// The integer ID is returned by value, with no marshaling attribute needed.
		/// </summary>
		extern int ISurveyClass.ID
		{
			[MethodImpl (MethodImplOptions.InternalCall)]
			get; 
		}
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		extern public virtual int get_ID ();
		/// <summary>
		/// ExtensionClsid, ObjectClsid and ModelID each return a UID object through an interface
		/// pointer rather than a managed Guid.
		/// </summary>
		extern UID ISurveyClass.ExtensionClsid
		{ 
			[MethodImpl (MethodImplOptions.InternalCall)]
			[return: MarshalAs (UnmanagedType.Interface)] get; 
		}
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern public virtual UID get_ExtensionClsid ();
		extern UID ISurveyClass.ObjectClsid
		{ 
			[MethodImpl (MethodImplOptions.InternalCall)]
			[return: MarshalAs (UnmanagedType.Interface)] get; 
		}
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern public virtual UID get_ObjectClsid ();
		extern UID ISurveyClass.ModelID
		{ 
			[MethodImpl (MethodImplOptions.InternalCall)]
			[return: MarshalAs (UnmanagedType.Interface)] get; 
		}
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern public virtual UID get_ModelID ();
		/// <summary>
		/// GetSurveyObject looks up one object by its integer ID; the lookup itself happens
		/// natively.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern ISurveyObject ISurveyClass.GetSurveyObject ([In] int ID);
		[MethodImpl (MethodImplOptions.InternalCall)]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern public virtual ISurveyObject GetSurveyObject ([In] int ID);
		/// <summary>
		/// Search passes the filter and the Recycling flag unchanged to the native side, which
		/// decides how the returned enumerator reuses objects.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern IEnumSurveyObject ISurveyClass.Search ([In, MarshalAs (UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter, [In] bool Recycling);
		[MethodImpl (MethodImplOptions.InternalCall)]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern public virtual IEnumSurveyObject Search ([In, MarshalAs (UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter, [In] bool Recycling);
		/// <summary>
		/// JoinSearch takes a join filter instead of a plain filter and returns an enumerator of
		/// object pairs.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern IEnumSurveyObjectPair ISurveyClass.JoinSearch ([In, MarshalAs (UnmanagedType.Interface)] ISurveyObjectJoinFilter SurveyObjectJoinFilter);
		[MethodImpl (MethodImplOptions.InternalCall)]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern public virtual IEnumSurveyObjectPair JoinSearch ([In, MarshalAs (UnmanagedType.Interface)] ISurveyObjectJoinFilter SurveyObjectJoinFilter);
		/// <summary>
		/// ObjectCount uses the same filter type as Search but returns only an integer count.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)]
		extern int ISurveyClass.ObjectCount ([In, MarshalAs (UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter);
		[MethodImpl (MethodImplOptions.InternalCall)]
		extern public virtual int ObjectCount ([In, MarshalAs (UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter);
		/// <summary>
		/// NewSimpleMeasurement takes the owning survey as an interface pointer and returns the
		/// newly made measurement wrapped as ISimpleMeasurement.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)]
		[return: MarshalAs (UnmanagedType.Interface)]
		extern public virtual ISimpleMeasurement NewSimpleMeasurement ([In, MarshalAs (UnmanagedType.Interface)] ISurvey Survey);
		/// <summary>
		/// IDataset members are implemented explicitly here so that a reference typed as IDataset
		/// reaches the native Name and Workspace getters.
		/// </summary>
		extern string IDataset.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IWorkspace IDataset.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// ISimpleMeasurementClass repeats many ISurveyClass member names, so each repeat needs its
		/// own explicit implementation to keep the two interfaces' slots apart; all resolve to the
		/// same native object.
		/// </summary>
		extern string ISimpleMeasurementClass.AliasName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// As with ISurveyClass, BrowseName is the only ISimpleMeasurementClass property here with
		/// both get and set.
		/// </summary>
		extern string ISimpleMeasurementClass.BrowseName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern string ISimpleMeasurementClass.Category { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ISurveyClassExtension ISimpleMeasurementClass.Extension { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern UID ISimpleMeasurementClass.ExtensionClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IName ISimpleMeasurementClass.FullName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IGeometryDef ISimpleMeasurementClass.GeometryDef { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ISimpleMeasurementClass.ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern UID ISimpleMeasurementClass.ModelID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ISimpleMeasurementClass.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern UID ISimpleMeasurementClass.ObjectClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IPropertySet ISimpleMeasurementClass.PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IEnumDataset ISimpleMeasurementClass.Subsets { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ISurveyDataset ISimpleMeasurementClass.SurveyDataset { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern esriSurveyObjectType ISimpleMeasurementClass.SurveyObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern esriDatasetType ISimpleMeasurementClass.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Through any of these interfaces, a failing native call surfaces as an exception rather
		/// than a null or default value, because none of these members uses PreserveSig.
		/// </summary>
		extern IWorkspace ISimpleMeasurementClass.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
