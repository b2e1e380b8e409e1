/*
 * Declares two managed wrapper classes for COM objects of a survey extension: one for a survey
 * point class and one for a query-definition view over a survey dataset. Every member is extern
 * with InternalCall, so no managed body runs, and the runtime forwards each call to the wrapped
 * COM object. Strings cross as BSTRs and object references as COM interface pointers. Each
 * operation is reachable twice, as a public virtual get_/set_ style method and as an explicit
 * interface member, and both routes reach the same COM instance. The wrappers keep no managed
 * state and enforce no call order, so any rules about sequence or valid input are applied by the
 * COM side.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
	using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
	
	/// <summary>
	/// With ComImport and the Guid, constructing this class with new asks COM to create the coclass
	/// with that CLSID and returns a managed wrapper around it. ClassInterfaceType.None means no
	/// class interface is generated, so callers normally work through ISurveyPointClass or
	/// ISurveyClass.
	/// </summary>
	[ComImport()]
	[ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[Guid("8FC0E0B4-C79C-11D3-BBB2-204C4F4F5020")]
	[TypeLibType(((short)(2)))]
	public class ASPointClassClass : ASPointClass, SurveyExt.ISurveyPointClass, SurveyExt.ISurveyClass
	{
		/// <summary>
		/// The BSTR from COM becomes a managed string. The explicit ISurveyClass.Name and
		/// ISurveyPointClass.Name properties below read the same value from the same object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
		
		/// <summary>
		/// The full name comes back as an IName interface pointer, so the caller gets another
		/// wrapped COM object rather than a managed value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern esriSystem.IName get_FullName();
		
		/// <summary>
		/// This getter and set_BrowseName below form a read/write pair over one COM property.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_BrowseName();
		
		/// <summary>
		/// The In attribute marshals the string to COM one way only, and nothing is copied back
		/// into the caller's string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_BrowseName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
		
		/// <summary>
		/// The enum is returned by value as its underlying integer, so no MarshalAs attribute is
		/// needed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern Geodatabase.esriDatasetType get_Type();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();
		
		/// <summary>
		/// Returns an enumerator interface, and the caller steps through it to reach the subsets.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Geodatabase.IEnumDataset get_Subsets();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Geodatabase.IWorkspace get_Workspace();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern esriSystem.IPropertySet get_PropertySet();
		
		/// <summary>
		/// CanCopy only reports; Copy below does not call it first, so a caller that skips the
		/// check gets whatever the COM object does, with a failing HRESULT raised as an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		
		/// <summary>
		/// Both the new name and the target workspace go in one way. The copy is returned as a
		/// separate IDataset interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Geodatabase.IDataset Copy([In()] [MarshalAs(UnmanagedType.BStr)] string copyName, [In()] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IWorkspace copyWorkspace);
		
		/// <summary>
		/// This reports whether Delete can run and pairs with it; the wrapper does not enforce the
		/// check.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		
		/// <summary>
		/// This reports whether Rename can run and pairs with it; the wrapper does not enforce the
		/// check.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_AliasName();
		
		/// <summary>
		/// Returns the ISurveyDataset interface that the COM object reports for this class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SurveyExt.ISurveyDataset get_SurveyDataset();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SurveyExt.ISurveyClassExtension get_Extension();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern SurveyExt.esriSurveyObjectType get_SurveyObjectType();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Geodatabase.IGeometryDef get_GeometryDef();
		
		/// <summary>
		/// The ID is a plain int returned by value. GetSurveyObject takes a value of the same type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int get_ID();
		
		/// <summary>
		/// The three UID getters return interface pointers to UID objects, not managed Guid values.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern esriSystem.UID get_ExtensionClsid();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern esriSystem.UID get_ObjectClsid();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern esriSystem.UID get_ModelID();
		
		/// <summary>
		/// The ID goes to COM unchanged. Any lookup that COM rejects surfaces in managed code as an
		/// exception, not as a null check performed here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SurveyExt.ISurveyObject GetSurveyObject([In()] int ID);
		
		/// <summary>
		/// The filter crosses as an interface pointer and Recycling as a COM boolean, both one way.
		/// The result is an enumerator that the caller walks.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SurveyExt.IEnumSurveyObject Search([In()] [MarshalAs(UnmanagedType.Interface)] SurveyExt.ISurveyObjectFilter SurveyObjectFilter, [In()] bool Recycling);
		
		/// <summary>
		/// Like Search, but the join filter yields an enumerator of object pairs instead of single
		/// objects.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SurveyExt.IEnumSurveyObjectPair JoinSearch([In()] [MarshalAs(UnmanagedType.Interface)] SurveyExt.ISurveyObjectJoinFilter SurveyObjectJoinFilter);
		
		/// <summary>
		/// Takes the same filter type as Search and returns only the count COM reports, so no
		/// enumerator is created.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int ObjectCount([In()] [MarshalAs(UnmanagedType.Interface)] SurveyExt.ISurveyObjectFilter SurveyObjectFilter);
		
		/// <summary>
		/// Creates a point for the given survey through the COM object and returns it as an
		/// ISurveyPoint interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SurveyExt.ISurveyPoint NewSurveyPoint([In()] [MarshalAs(UnmanagedType.Interface)] SurveyExt.ISurvey Survey);
		
		/// <summary>
		/// The explicit ISurveyClass members start here and are reachable only through an
		/// ISurveyClass reference. Attributes on the public methods above do not carry over, so
		/// each accessor repeats its InternalCall and marshaling attributes.
		/// </summary>
		extern string SurveyExt.ISurveyClass.Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		extern esriSystem.IName SurveyExt.ISurveyClass.FullName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// This is the only ISurveyClass property in this block with both a getter and a setter.
		/// </summary>
		extern string SurveyExt.ISurveyClass.BrowseName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The param attributes apply to the implicit value parameter, so the new name is sent
			// to COM as a BSTR one way.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// The dataset type enum crosses by value, so only InternalCall is needed here.
		/// </summary>
		extern Geodatabase.esriDatasetType SurveyExt.ISurveyClass.Type
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		extern string SurveyExt.ISurveyClass.Category
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		extern Geodatabase.IEnumDataset SurveyExt.ISurveyClass.Subsets
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		extern Geodatabase.IWorkspace SurveyExt.ISurveyClass.Workspace
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		extern esriSystem.IPropertySet SurveyExt.ISurveyClass.PropertySet
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// The explicit Can/Do pairs for copy, delete and rename mirror the public ones. As there,
		/// nothing ties a Can call to the action that follows.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern bool SurveyExt.ISurveyClass.CanCopy();
		
		/// <summary>
		/// The same signature and marshaling as the public Copy, reached through an ISurveyClass
		/// reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern Geodatabase.IDataset SurveyExt.ISurveyClass.Copy([In()] [MarshalAs(UnmanagedType.BStr)] string copyName, [In()] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IWorkspace copyWorkspace);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern bool SurveyExt.ISurveyClass.CanDelete();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void SurveyExt.ISurveyClass.Delete();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern bool SurveyExt.ISurveyClass.CanRename();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void SurveyExt.ISurveyClass.Rename([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
		
		extern string SurveyExt.ISurveyClass.AliasName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Returns the owning dataset as an interface, the same object the public get_SurveyDataset
		/// gives back.
		/// </summary>
		extern SurveyExt.ISurveyDataset SurveyExt.ISurveyClass.SurveyDataset
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		extern SurveyExt.ISurveyClassExtension SurveyExt.ISurveyClass.Extension
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		extern SurveyExt.esriSurveyObjectType SurveyExt.ISurveyClass.SurveyObjectType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		extern Geodatabase.IGeometryDef SurveyExt.ISurveyClass.GeometryDef
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// The int ID matches the type that GetSurveyObject takes.
		/// </summary>
		extern int SurveyExt.ISurveyClass.ID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		extern esriSystem.UID SurveyExt.ISurveyClass.ExtensionClsid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		extern esriSystem.UID SurveyExt.ISurveyClass.ObjectClsid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		extern esriSystem.UID SurveyExt.ISurveyClass.ModelID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// The explicit object-access methods from here to ObjectCount mirror the public ones and
		/// marshal their arguments the same way.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern SurveyExt.ISurveyObject SurveyExt.ISurveyClass.GetSurveyObject([In()] int ID);
		
		/// <summary>
		/// Recycling passes straight through, exactly as in the public Search.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern SurveyExt.IEnumSurveyObject SurveyExt.ISurveyClass.Search([In()] [MarshalAs(UnmanagedType.Interface)] SurveyExt.ISurveyObjectFilter SurveyObjectFilter, [In()] bool Recycling);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern SurveyExt.IEnumSurveyObjectPair SurveyExt.ISurveyClass.JoinSearch([In()] [MarshalAs(UnmanagedType.Interface)] SurveyExt.ISurveyObjectJoinFilter SurveyObjectJoinFilter);
		
		/// <summary>
		/// The filter is passed in only, and the count comes back by value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern int SurveyExt.ISurveyClass.ObjectCount([In()] [MarshalAs(UnmanagedType.Interface)] SurveyExt.ISurveyObjectFilter SurveyObjectFilter);
		/// <summary>
		/// IDataset is implemented explicitly here only for Name and Workspace, in a compact
		/// one-line form. With no MarshalAs, the COM interop defaults apply: strings as BSTR and
		/// interfaces as interface pointers, which matches the longer declarations.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IDataset.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.Geodatabase.IDataset.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// The ISurveyPointClass properties from here to the end of the class mirror the
		/// ISurveyClass ones, so the same COM values are reachable through either interface.
		/// </summary>
		extern string ESRI.ArcGIS.SurveyExt.ISurveyPointClass.AliasName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// BrowseName is writable through ISurveyPointClass as well as through ISurveyClass and
		/// set_BrowseName.
		/// </summary>
		extern string ESRI.ArcGIS.SurveyExt.ISurveyPointClass.BrowseName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern string ESRI.ArcGIS.SurveyExt.ISurveyPointClass.Category { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.SurveyExt.ISurveyClassExtension ESRI.ArcGIS.SurveyExt.ISurveyPointClass.Extension { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyPointClass.ExtensionClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.SurveyExt.ISurveyPointClass.FullName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.SurveyExt.ISurveyPointClass.GeometryDef { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Gives the same int as get_ID and ISurveyClass.ID.
		/// </summary>
		extern int ESRI.ArcGIS.SurveyExt.ISurveyPointClass.ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyPointClass.ModelID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ESRI.ArcGIS.SurveyExt.ISurveyPointClass.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyPointClass.ObjectClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.SurveyExt.ISurveyPointClass.PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.SurveyExt.ISurveyPointClass.Subsets { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.SurveyExt.ISurveyDataset ESRI.ArcGIS.SurveyExt.ISurveyPointClass.SurveyDataset { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// The object type enum crosses by value, as it does for the ISurveyClass version.
		/// </summary>
		extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType ESRI.ArcGIS.SurveyExt.ISurveyPointClass.SurveyObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.SurveyExt.ISurveyPointClass.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.SurveyExt.ISurveyPointClass.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
	
	/// <summary>
	/// This is a second COM wrapper with its own CLSID, created with new in the same way as the
	/// point class, and it implements only ISurveyQueryDefView.
	/// </summary>
	[ComImport()]
	[ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[TypeLibType(((short)(2)))]
	[Guid("3EB6B839-196E-11D5-BAF5-CAD001000000")]
	public class ASPointQueryDefViewClass : ASPointQueryDefView, SurveyExt.ISurveyQueryDefView
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
		
		/// <summary>
		/// The window handle comes back as a plain int from COM.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int get_hWnd();
		
		/// <summary>
		/// ComAliasName records the type library alias OLE_HANDLE, and the handle is marshaled as
		/// an int.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")]
		public virtual extern int get_Bitmap();
		
		/// <summary>
		/// ReadOnly has a setter only, here and on the interface below, so the flag cannot be read
		/// back through this wrapper.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_ReadOnly([In()] bool p0);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ObjectName();
		
		/// <summary>
		/// CanHandle tests a dataset without attaching it. set_SurveyDataset does not call it
		/// first, so checking is up to the caller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanHandle([In()] [MarshalAs(UnmanagedType.Interface)] SurveyExt.ISurveyDataset SurveyDataset);
		
		/// <summary>
		/// The dataset goes to COM as an interface pointer. get_SurveyDataset reads it back from
		/// the same object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_SurveyDataset([In()] [MarshalAs(UnmanagedType.Interface)] SurveyExt.ISurveyDataset SurveyDataset);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SurveyExt.ISurveyDataset get_SurveyDataset();
		
		/// <summary>
		/// The count COM reports; a caller can use it to bound the Index passed to get_Class and
		/// GetClassFilter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int get_ClassCount();
		
		/// <summary>
		/// The Index goes to COM unchanged, so its valid range and the result for an out-of-range
		/// value are decided there.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SurveyExt.ISurveyClass get_Class([In()] int Index);
		
		/// <summary>
		/// WhereClause is In and Out: the caller's string goes in as a BSTR, and the value COM
		/// writes back replaces the caller's variable. The bool result comes back separately.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool GetClassFilter([In()] int Index, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
		/// <summary>
		/// The explicit ISurveyQueryDefView properties use the compact form and the default COM
		/// interop marshaling, mirroring the public accessors above.
		/// </summary>
		extern int ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView.Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView.ClassCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView.ObjectName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// This setter-only property is the interface form of set_ReadOnly.
		/// </summary>
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView.ReadOnly { [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// This is the interface form of set_SurveyDataset and get_SurveyDataset.
		/// </summary>
		extern ESRI.ArcGIS.SurveyExt.ISurveyDataset ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView.SurveyDataset { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// hWnd is read-only and gives the same int as get_hWnd.
		/// </summary>
		extern int ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView.hWnd { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
