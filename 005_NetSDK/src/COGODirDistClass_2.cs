/*
 * Declares a managed wrapper for a COM coclass that represents a COGO direction-distance survey
 * object. The type carries no managed logic: every member is extern and marked for the runtime to
 * implement, so each call is forwarded to the underlying COM object and its result is marshaled
 * back. The public virtual members cover the ISurveyObject and IComputation surface. These include
 * identity and class lookups, indexed value access, persistence and state checks, relation
 * queries, and the computation calls. The explicit ISurveyObject members repeat part of that
 * surface so that calls made through that interface reference also reach the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{

	/// <summary>
	/// ComImport together with the Guid makes `new COGODirDistClass_2()` create the COM object
	/// registered under that CLSID instead of a managed instance. ClassInterfaceType.None stops a
	/// class interface from being generated, so COM clients see only the listed interfaces.
	/// FCanCreate marks the coclass as creatable.
	/// </summary>
	[ComImport, Guid("73B747BA-12BD-11D5-9FEF-00104B4C8512"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class COGODirDistClass_2 : COGODirDist, ICOGODirDist, ESRI.ArcGIS.SurveyExt.IComputation, ESRI.ArcGIS.SurveyExt.ISurveyObject, ICOGOObject
	{
		/// <summary>
		/// Every extern member below has no managed body. MethodCodeType.Runtime with InternalCall
		/// hands the implementation to the runtime's COM interop layer, so exceptions come from the
		/// HRESULT the COM object returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern public virtual ESRI.ArcGIS.SurveyExt.esriSurveyObjectType get_SurveyObjectType();
		/// <summary>
		/// UnmanagedType.Interface on the return value makes the runtime wrap the returned
		/// interface pointer in a runtime-callable wrapper typed as IGeometryDef.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.Geodatabase.IGeometryDef get_GeometryDef();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.SurveyExt.ISurveyClass get_SurveyClass();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.SurveyExt.ISurvey get_Survey();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.SurveyExt.IEnumSurvey get_SurveyReferences();
		/// <summary>
		/// UnmanagedType.Struct marshals the object argument as a VARIANT, so the value must be a
		/// type that COM automation can represent. Index is passed in only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern public virtual void set_Value([In()] int Index, [In(), MarshalAs(UnmanagedType.Struct)]  object Value);
		/// <summary>
		/// The result arrives as a VARIANT and is unpacked into a boxed managed value. Callers need
		/// to cast it to the type they expect for that index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
		extern public virtual object get_Value([In()] int Index);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern public virtual int get_ID();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern public virtual int get_SurveyClassID();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern public virtual int get_SurveyID();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern public virtual int get_LatestModified();
		/// <summary>
		/// Store, Delete and the Is* queries that follow take no arguments and act on the state
		/// held by the COM object. No managed field tracks new, deleted, dirty or locked status.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern public virtual void Store();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern public virtual void Delete();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern public virtual bool IsNew();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern public virtual bool IsDeleted();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern public virtual bool IsDirty();
		/// <summary>
		/// The ISurvey reference is marshaled to the COM side as an interface pointer. The bool
		/// result is converted back from the COM return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern public virtual bool IsReferenced([In(), MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.SurveyExt.ISurvey Survey);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern public virtual bool IsLocked();
		/// <summary>
		/// Type and Role filter the relations that come back. The enumerator is a COM object
		/// wrapped for managed use, so iteration goes through its own interface methods rather than
		/// IEnumerable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.SurveyExt.IEnumRel get_Rels([In()] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In()] int Role);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.SurveyExt.IEnumRelData get_RelsData([In()] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In()] int Role);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.SurveyExt.IEnumSurveyObject get_RelObjects([In()] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In()] int Role);
		/// <summary>
		/// Looks up one related object by an object ID paired with a class ID. Both IDs are needed
		/// to name the target.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.SurveyExt.ISurveyObject get_RelObject([In()] int ObjID, [In()] int ClassID);
		/// <summary>
		/// From here on the members come from IComputation. They are listed among the public
		/// virtual members, but no explicit IComputation implementations follow, so calls made
		/// through an IComputation reference bind to these.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern public virtual int get_LatestComputed();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.SurveyExt.IEnumSurveyObject get_ParentComputations();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.SurveyExt.IEnumSurveyObject get_ChildComputations();
		/// <summary>
		/// The int mask is passed straight through, and the int result comes back unchanged. Any
		/// bit meanings are defined by the COM object, not here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern public virtual int CheckState([In()] int StateMask);
		/// <summary>
		/// ModObjs is sent as an interface pointer, and the returned esriSurveyComputationStateFlag
		/// value is the result the COM object reports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern public virtual ESRI.ArcGIS.SurveyExt.esriSurveyComputationStateFlag Compute([In(), MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.SurveyExt.ISurveyObjectSet ModObjs);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern public virtual void SetComputed();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern public virtual bool IsOutOfDate();

		/// <summary>
		/// The explicit ISurveyObject implementations start here. They are reached only through an
		/// ISurveyObject-typed reference, and each one also forwards to the COM object rather than
		/// to the public virtual methods above.
		/// </summary>
		extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyObjectType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		extern ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.SurveyExt.ISurveyObject.GeometryDef
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.SurveyExt.ISurveyClass ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyClass
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.SurveyExt.ISurvey ESRI.ArcGIS.SurveyExt.ISurveyObject.Survey
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.SurveyExt.IEnumSurvey ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyReferences
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// The interface indexer exposes the same indexed values as get_Value and set_Value, but
		/// its accessors carry InternalCall only, without MethodCodeType.Runtime. Its get and set
		/// map to the property's getter and setter on the interface.
		/// </summary>
		extern object ESRI.ArcGIS.SurveyExt.ISurveyObject.this[int Index] { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyClassID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.LatestModified
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// Store is one of the explicit method forms of ISurveyObject members. Store, Delete and
		/// the Is* checks declared as methods, not properties, appear again here so that
		/// interface-typed callers reach the COM implementation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void ESRI.ArcGIS.SurveyExt.ISurveyObject.Store();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void ESRI.ArcGIS.SurveyExt.ISurveyObject.Delete();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsNew();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsDeleted();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsReferenced([In(), MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.SurveyExt.ISurvey Survey);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsLocked();
		/// <summary>
		/// Property-style accessors that take parameters, such as Rels, stay get_ methods even in
		/// the explicit form, because a C# property cannot take arguments apart from an indexer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.IEnumRel ESRI.ArcGIS.SurveyExt.ISurveyObject.get_Rels([In()] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In()] int Role);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.IEnumRelData ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelsData([In()] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In()] int Role);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelObjects([In()] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In()] int Role);
		/// <summary>
		/// This is the last explicit ISurveyObject member. As with the public get_RelObject, the
		/// result is marshaled as an interface pointer and wrapped as ISurveyObject.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.ISurveyObject ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelObject([In()] int ObjID, [In()] int ClassID);
	}
}
