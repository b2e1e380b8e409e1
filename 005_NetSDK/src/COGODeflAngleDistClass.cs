/*
 * Declares a runtime-callable wrapper for a COM coclass. Because the class is marked ComImport,
 * creating it with new has COM create the object named by the Guid below. None of the extern
 * members has a managed body, so every call is forwarded to that COM object. The public get_/set_
 * methods cover the ICOGODeflAngleDist, IComputation and ISurveyObject members. The explicit
 * ISurveyObject block offers the same members as properties and an indexer to code that holds the
 * interface.
 */
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyPkgs
{
	#region COGODeflAngleDistClass_2 code

	/// <summary>
	/// The Guid is the COM class identifier used at creation, and ClassInterfaceType.None means no
	/// class interface is exposed, so COM clients reach the object only through the interfaces it
	/// lists.
	/// </summary>
	[Guid("2A42689E-3B33-4550-B46C-237AA6F70730")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class COGODeflAngleDistClass_2 : COGODeflAngleDist, ICOGODeflAngleDist, IComputation, ISurveyObject, ICOGOObject
	{
		public extern virtual esriSurveyObjectType get_SurveyObjectType();
		public extern virtual IGeometryDef get_GeometryDef();
		public extern virtual ISurveyClass get_SurveyClass();
		public extern virtual ISurvey get_Survey();
		public extern virtual IEnumSurvey get_SurveyReferences();
		/// <summary>
		/// Value is marshalled as a VARIANT, so any value a VARIANT can hold may be passed; Index
		/// picks the entry, as it does in get_Value below.
		/// </summary>
		public extern virtual void set_Value(int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_Value([In] int Index);
		public extern virtual int get_ID();
		public extern virtual int get_SurveyClassID();
		public extern virtual int get_SurveyID();
		public extern virtual int get_LatestModified();
		public extern virtual void Store();
		public extern virtual void Delete();
		public extern virtual bool IsNew();
		public extern virtual bool IsDeleted();
		public extern virtual bool IsDirty();
		public extern virtual bool IsReferenced([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey);
		public extern virtual bool IsLocked();
		public extern virtual IEnumRel get_Rels([In] esriSurveyObjectType Type, [In] int Role);
		public extern virtual IEnumRelData get_RelsData([In] esriSurveyObjectType Type, [In] int Role);
		public extern virtual IEnumSurveyObject get_RelObjects([In] esriSurveyObjectType Type, [In] int Role);
		public extern virtual ISurveyObject get_RelObject([In] int ObjID, [In] int ClassID);
		public extern virtual int get_LatestComputed();
		public extern virtual IEnumSurveyObject get_ParentComputations();
		public extern virtual IEnumSurveyObject get_ChildComputations();
		public extern virtual int CheckState([In] int StateMask);
		/// <summary>
		/// The modified objects are passed in as an ISurveyObjectSet, and the result comes back as
		/// esriSurveyComputationStateFlag bits computed on the COM side.
		/// </summary>
		public extern virtual esriSurveyComputationStateFlag Compute([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectSet ModObjs);
		public extern virtual void SetComputed();
		public extern virtual bool IsOutOfDate();

		/// <summary>
		/// These explicit implementations apply only when the object is used through ISurveyObject;
		/// like the methods above, they have no bodies and go to the COM object.
		/// </summary>
		extern esriSurveyObjectType ISurveyObject.SurveyObjectType { get; }
		extern IGeometryDef ISurveyObject.GeometryDef { get; }
		extern ISurveyClass ISurveyObject.SurveyClass { get; }
		extern ISurvey ISurveyObject.Survey { get; }
		extern IEnumSurvey ISurveyObject.SurveyReferences { get; }
		/// <summary>
		/// The indexer's get and set take the same Index and VARIANT value as get_Value and
		/// set_Value above.
		/// </summary>
		extern object ISurveyObject.this[int Index] { get; set; }
		extern int ISurveyObject.ID { get; }
		extern int ISurveyObject.SurveyClassID { get; }
		extern int ISurveyObject.SurveyID { get; }
		extern int ISurveyObject.LatestModified { get; }
		extern void ISurveyObject.Store();
		extern void ISurveyObject.Delete();
		extern bool ISurveyObject.IsNew();
		extern bool ISurveyObject.IsDeleted();
		extern bool ISurveyObject.IsDirty();
		extern bool ISurveyObject.IsReferenced([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey);
		extern bool ISurveyObject.IsLocked();
		/// <summary>
		/// Members that take arguments stay methods here, since C# properties other than indexers
		/// cannot have parameters.
		/// </summary>
		extern IEnumRel ISurveyObject.get_Rels([In] esriSurveyObjectType Type, [In] int Role);
		extern IEnumRelData ISurveyObject.get_RelsData([In] esriSurveyObjectType Type, [In] int Role);
		extern IEnumSurveyObject ISurveyObject.get_RelObjects([In] esriSurveyObjectType Type, [In] int Role);
		extern ISurveyObject ISurveyObject.get_RelObject([In] int ObjID, [In] int ClassID);
	}

	#endregion
}
