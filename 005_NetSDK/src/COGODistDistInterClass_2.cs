/*
 * Declares two COM wrapper classes for survey package objects. Each is a ComImport stub whose
 * extern InternalCall members have no managed body, so the runtime forwards every call to the COM
 * object created from the class's Guid. COGODistDistInterClass_2 exposes survey object state,
 * storage, relations and computation calls. It repeats the ISurveyObject members as explicit
 * interface implementations, so calls made through that interface also reach COM.
 * COGODistDistInterQueryDefViewClass exposes a query definition view tied to a survey dataset,
 * with per-class filters. Neither class declares fields, so all state lives in the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyPkgs
{
	#region COGODistDistInterClass_2
	/// <summary>
	/// Creating this class with new asks COM for the coclass with this CLSID.
	/// ClassInterfaceType.None means no class interface is generated, so callers reach members
	/// through the listed interfaces or these extern methods.
	/// </summary>
	[Guid("863791E1-9F58-4AA5-BDC3-B55ED794CABE")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class COGODistDistInterClass_2 : COGODistDistInter, ICOGODistDistInter, IComputation, ISurveyObject, ICOGOObject
	{
		/// <summary>
		/// Each get_X or set_X method is the accessor form of a COM property. The runtime marshals
		/// arguments and results, and turns a failing HRESULT into a managed exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriSurveyObjectType get_SurveyObjectType();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IGeometryDef get_GeometryDef();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISurveyClass get_SurveyClass();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ISurvey get_Survey();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumSurvey get_SurveyReferences();
		/// <summary>
		/// Value is marshaled as a VARIANT (UnmanagedType.Struct), so the boxed object must be of a
		/// type that converts to one. Index is passed through unchecked on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		/// <summary>
		/// The returned VARIANT arrives as a boxed object, and the caller must cast it to the
		/// expected type.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object get_Value([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_ID();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_SurveyClassID();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_SurveyID();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_LatestModified();
		/// <summary>
		/// Store and Delete return nothing, so a failure reaches the caller only as an exception
		/// raised from the COM HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsNew();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsDeleted();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsReferenced([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLocked();
		/// <summary>
		/// get_Rels, get_RelsData and get_RelObjects take the same (Type, Role) pair and differ
		/// only in the enumerator interface they return.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumRel get_Rels([In] esriSurveyObjectType Type, [In] int Role);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumRelData get_RelsData([In] esriSurveyObjectType Type, [In] int Role);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumSurveyObject get_RelObjects([In] esriSurveyObjectType Type, [In] int Role);
		/// <summary>
		/// The result comes back typed as ISurveyObject, so the caller must cast it to reach a more
		/// specific interface.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ISurveyObject get_RelObject([In] int ObjID, [In] int ClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_LatestComputed();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumSurveyObject get_ParentComputations();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumSurveyObject get_ChildComputations();
		/// <summary>
		/// StateMask and the result are plain ints at this boundary, with no enum type applied on
		/// the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int CheckState([In] int StateMask);
		/// <summary>
		/// Compute, SetComputed, IsOutOfDate and the other computation members appear only as
		/// public virtual methods, with no explicit interface entries in this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyComputationStateFlag Compute([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectSet ModObjs);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetComputed();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsOutOfDate();
		/// <summary>
		/// Explicit ISurveyObject properties handle calls made through an ISurveyObject reference.
		/// Each accessor is its own extern call into COM, separate from the public get_ methods
		/// above.
		/// </summary>
		extern esriSurveyObjectType ISurveyObject.SurveyObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IGeometryDef ISurveyObject.GeometryDef { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ISurveyClass ISurveyObject.SurveyClass { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ISurvey ISurveyObject.Survey { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IEnumSurvey ISurveyObject.SurveyReferences { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// This indexer is the property form of Value. obj[i] through an ISurveyObject reference
		/// reads or writes an indexed value as a VARIANT.
		/// </summary>
		extern object ISurveyObject.this[int Index] { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern int ISurveyObject.ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ISurveyObject.SurveyClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ISurveyObject.SurveyID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ISurveyObject.LatestModified { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Explicit copies of the ISurveyObject methods. Each signature must match the interface
		/// declaration exactly, or the class no longer compiles as its implementation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISurveyObject.Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISurveyObject.Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyObject.IsNew();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyObject.IsDeleted();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyObject.IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyObject.IsReferenced([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyObject.IsLocked();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumRel ISurveyObject.get_Rels([In] esriSurveyObjectType Type, [In] int Role);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumRelData ISurveyObject.get_RelsData([In] esriSurveyObjectType Type, [In] int Role);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumSurveyObject ISurveyObject.get_RelObjects([In] esriSurveyObjectType Type, [In] int Role);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISurveyObject ISurveyObject.get_RelObject([In] int ObjID, [In] int ClassID);
	}
	#endregion

	#region COGODistDistInterQueryDefViewClass
	/// <summary>
	/// Представление запроса
	/// </summary>
	[Guid("1C10DDDB-89B8-40A1-A75D-F71BDF112405")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class COGODistDistInterQueryDefViewClass : COGODistDistInterQueryDefView, ISurveyQueryDefView
	{
		/// <summary>
		/// Name and ObjectName come back as BSTRs that the runtime converts to managed strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_hWnd();
		/// <summary>
		/// Bitmap is an OLE_HANDLE carried as a 32-bit int, so it stays a raw handle and not a
		/// managed image object.
		/// </summary>
		[return: ComAliasName("stdole.OLE_HANDLE")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_Bitmap();
		/// <summary>
		/// ReadOnly is write-only because the interface property below has only a setter, so the
		/// flag cannot be read back through this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ReadOnly([In] bool p0);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ObjectName();
		/// <summary>
		/// CanHandle returns only a bool, and the shown code sets SurveyDataset only through
		/// set_SurveyDataset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanHandle([In, MarshalAs(UnmanagedType.Interface)] ISurveyDataset SurveyDataset);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_SurveyDataset([In, MarshalAs(UnmanagedType.Interface)] ISurveyDataset SurveyDataset);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISurveyDataset get_SurveyDataset();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_ClassCount();
		/// <summary>
		/// Index is not range-checked on the managed side, and any bounds handling happens in the
		/// COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISurveyClass get_Class([In] int Index);
		/// <summary>
		/// WhereClause is marshaled both ways as a BSTR: the caller's string goes in, and the
		/// callee may replace it. The bool result is returned separately from the clause.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetClassFilter([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
		/// <summary>
		/// Explicit ISurveyQueryDefView properties, each an extern accessor forwarded to COM like
		/// the public methods above.
		/// </summary>
		extern int ISurveyQueryDefView.Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ISurveyQueryDefView.ClassCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ISurveyQueryDefView.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ISurveyQueryDefView.ObjectName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern bool ISurveyQueryDefView.ReadOnly { [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// SurveyDataset is the only property of this interface with both a getter and a setter.
		/// </summary>
		extern ISurveyDataset ISurveyQueryDefView.SurveyDataset { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern int ISurveyQueryDefView.hWnd { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}

	#endregion
}
