/*
 * Wraps a creatable COM survey computation object for .NET. Creating the class instantiates the
 * COM coclass named by the Guid below, and every member is an extern InternalCall stub, so the
 * runtime forwards each call to that object and marshals arguments and results across the
 * boundary. Callers pass segment measurements in through the two Set...Segments methods and read
 * or write fields by index. They use the ISurveyObject and IComputation members for storage,
 * relationship lookups and recomputation. The block after IsOutOfDate repeats ISurveyObject as
 * explicit implementations, so calls made through that interface get their own bindings alongside
 * the public ones.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs {
    /// <summary>
    /// ClassInterfaceType.None means the runtime generates no class interface, so code reaches the
    /// object through the listed interfaces. With ComImport, calling new creates the COM object
    /// identified by this Guid.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6DA32781-2811-11D5-9B79-00104B47DEC1")]
    public class COGOFilletCurveClass_2 : COGOFilletCurve, ICOGOFilletCurve, ESRI.ArcGIS.SurveyExt.IComputation, ESRI.ArcGIS.SurveyExt.ISurveyObject, ICOGOObject {
        /// <summary>
        /// Both measurements are passed as COM interface pointers. Only Direction carries [In], but
        /// a by-value interface parameter is marshaled in-only by default, so Distance travels the
        /// same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFirstSegments([In, MarshalAs(UnmanagedType.Interface)] ICOGOSimpleMeas Direction, [MarshalAs(UnmanagedType.Interface)] ICOGOSimpleMeas Distance);
        /// <summary>
        /// Takes the same two measurement interfaces as SetFirstSegments with identical marshaling,
        /// for the second pair of segments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSecondSegments([In, MarshalAs(UnmanagedType.Interface)] ICOGOSimpleMeas Direction, [MarshalAs(UnmanagedType.Interface)] ICOGOSimpleMeas Distance);
        /// <summary>
        /// These properties declare only getters, so from .NET these values can be read but never
        /// assigned.
        /// </summary>
        public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType SurveyObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern ESRI.ArcGIS.Geodatabase.IGeometryDef GeometryDef { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyClass SurveyClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurvey Survey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurvey SurveyReferences { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The value is marshaled as a VARIANT (UnmanagedType.Struct), so a boxed primitive, string
        /// or COM object can be passed for the given integer index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// The returned VARIANT is unwrapped into a boxed object, which callers must cast to the
        /// type they expect for that index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In] int Index);
        /// <summary>
        /// Plain integer getters with no marshaling attributes; each is a separate call into the
        /// COM object.
        /// </summary>
        public virtual extern int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int SurveyClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int SurveyID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int LatestModified { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Takes no arguments and returns nothing. A failing HRESULT from the COM object surfaces
        /// as a COMException rather than as a status value.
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
        /// <summary>
        /// The survey to test is passed as an interface pointer in one direction only; the answer
        /// comes back as the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsReferenced([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsLocked();
        /// <summary>
        /// The three enumerating lookups filter by an esriSurveyObjectType and an integer role, and
        /// each returns a COM enumerator interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumRel get_Rels([In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In] int Role);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumRelData get_RelsData([In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In] int Role);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject get_RelObjects([In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In] int Role);
        /// <summary>
        /// Unlike the enumerating lookups, this fetches a single related object by object ID and
        /// class ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject get_RelObject([In] int ObjID, [In] int ClassID);
        public virtual extern int LatestComputed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ParentComputations { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ChildComputations { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Takes an integer mask and returns an integer. The meaning of the bits is decided inside
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CheckState([In] int StateMask);
        /// <summary>
        /// The set of modified objects goes in as an interface pointer, and the outcome comes back
        /// as an esriSurveyComputationStateFlag value rather than through an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyComputationStateFlag Compute([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectSet ModObjs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetComputed();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsOutOfDate();
        /// <summary>
        /// Explicit ISurveyObject implementations are reachable only through an ISurveyObject
        /// reference, not through a variable typed as the class.
        /// </summary>
        extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.SurveyExt.ISurveyObject.GeometryDef { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.SurveyExt.ISurveyClass ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.SurveyExt.ISurvey ESRI.ArcGIS.SurveyExt.ISurveyObject.Survey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.SurveyExt.IEnumSurvey ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyReferences { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The interface indexer covers the same index-keyed access as get_Value and set_Value. An
        /// object-typed member defaults to VARIANT marshaling, so no MarshalAs attribute is needed
        /// here.
        /// </summary>
        extern object ESRI.ArcGIS.SurveyExt.ISurveyObject.this[int Index] { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.LatestModified { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Store and Delete through ISurveyObject follow the same HRESULT-to-exception rule as
        /// their public counterparts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyObject.Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyObject.Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsNew();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsDeleted();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsReferenced([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsLocked();
        /// <summary>
        /// These explicit relationship lookups keep the same parameters and interface return types
        /// as the public versions above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.IEnumRel ESRI.ArcGIS.SurveyExt.ISurveyObject.get_Rels([In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In] int Role);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.IEnumRelData ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelsData([In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In] int Role);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelObjects([In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In] int Role);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.ISurveyObject ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelObject([In] int ObjID, [In] int ClassID);
    }
}
