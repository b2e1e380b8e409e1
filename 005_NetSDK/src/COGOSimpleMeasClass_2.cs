/*
 * Wraps a COM-creatable measurement object so managed code can call it. The class carries a CLSID,
 * ComImport and ClassInterfaceType.None, so `new` activates the registered COM class and hands
 * back a runtime-callable wrapper that exposes no class interface of its own. Every member is
 * extern with InternalCall and has no managed body, so each call is forwarded to the COM object
 * and all state lives there. Measurement values go in and out as VARIANT-marshaled objects. The
 * survey-object members appear twice: as public virtual members on the class and as explicit
 * ISurveyObject implementations, and both sets route to the same COM object.
 */
namespace ESRI.ArcGIS.SurveyPkgs {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Implementation of the COGOSimpleMeasClass_2 class.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("5F9CBCC8-BCC3-11D4-BA8B-5AF858000000")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class COGOSimpleMeasClass_2 : COGOSimpleMeas, ICOGOSimpleMeas, ESRI.ArcGIS.SurveyExt.ISimpleMeasurement, ESRI.ArcGIS.SurveyExt.ISurveyObject, ICOGOObject {
        
        /// <summary>
        /// Each argument is marshaled as a VARIANT, so any boxed value can be passed and the
        /// compiler checks nothing about its type; only the COM method accepts or rejects it, and a
        /// failing HRESULT comes back as a managed exception. The last two parameters carry
        /// Optional, so a C# caller may leave them out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasurement(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object Dir, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object Dist, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object OrthoOffset, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object VAngle, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object VAngleOrthoOffset);
        
        /// <summary>
        /// All five parameters are ref and marked both In and Out, so each argument must be a
        /// variable. Its current value is sent to the COM method as a VARIANT, and whatever the
        /// method writes back replaces it. Read the variables only after the call returns. The
        /// boxed types they then hold are chosen by the COM side, so check what came back before
        /// casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMeasurement(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref System.Object Dir, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref System.Object Dist, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref System.Object OrthoOffset, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref System.Object VAngle, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref System.Object VAngleOrthoOffset);
        
        /// <summary>
        /// Read through the COM object on every access, because the wrapper caches nothing. Two
        /// reads can therefore differ if the object changed between them.
        /// </summary>
        public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType SurveyObjectType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Interface marshaling means the result arrives as a COM interface wrapped for managed
        /// use, and a null pointer from the COM side arrives as null.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IGeometryDef GeometryDef {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Uses the same interface marshaling as GeometryDef, so check the result for null before
        /// using it.
        /// </summary>
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyClass SurveyClass {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurvey Survey {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returns an enumerator object rather than a collection, so nothing is copied into managed
        /// memory up front.
        /// </summary>
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurvey SurveyReferences {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Together with get_Value, this exposes an indexed value as two plain methods on the
        /// class. The explicit ISurveyObject indexer further down reaches the same values with
        /// bracket syntax. Index is forwarded unchanged and Value goes across as a VARIANT, so any
        /// range or type check happens inside the COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object Value);

        /// <summary>
        /// The reading counterpart of set_Value. The returned VARIANT is unboxed into object, and a
        /// failing HRESULT for a given Index is raised as a managed exception instead of returning
        /// a sentinel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Value([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// This property and the three integer properties after it cross the boundary as plain
        /// ints, so no wrapper objects are created for them.
        /// </summary>
        public virtual extern int ID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern int SurveyClassID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        public virtual extern int SurveyID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        public virtual extern int LatestModified {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Store, Delete and the Is* queries below act on state held by the COM object, and the
        /// wrapper records none of it. Call the query methods again after Store or Delete instead
        /// of reusing answers obtained earlier.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Store();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// The bool result is converted from the COM return value by the interop marshaler, and
        /// each query is a fresh round trip to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsNew();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsDeleted();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsDirty();
        
        /// <summary>
        /// The survey argument is passed as an interface pointer. A null argument reaches the COM
        /// side as a null pointer, and any handling of that case is up to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsReferenced([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsLocked();
        
        /// <summary>
        /// Type is an enum value and Role a plain int, and both are forwarded as they are. No
        /// filtering happens in managed code, so the returned enumerator holds exactly what the COM
        /// object chose.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumRel get_Rels([System.Runtime.InteropServices.In()] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [System.Runtime.InteropServices.In()] int Role);
        
        /// <summary>
        /// Takes the same Type and Role arguments as get_Rels but returns a different enumerator
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumRelData get_RelsData([System.Runtime.InteropServices.In()] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [System.Runtime.InteropServices.In()] int Role);
        
        /// <summary>
        /// Takes the same Type and Role filter again, this time yielding the related survey objects
        /// themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject get_RelObjects([System.Runtime.InteropServices.In()] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [System.Runtime.InteropServices.In()] int Role);

        /// <summary>
        /// Looks up a single related object by an ObjID and ClassID pair. The result is typed only
        /// as ISurveyObject, so test it with `is` or `as` before casting it to a narrower
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject get_RelObject([System.Runtime.InteropServices.In()] int ObjID, [System.Runtime.InteropServices.In()] int ClassID);

        /// <summary>
        /// Explicit implementations start here. They are reachable only through an ISurveyObject
        /// reference, and calls made that way bind to these members rather than to the public
        /// virtual ones of the same name. Keep both sets identical in signature and marshaling
        /// attributes, otherwise the two call paths stop matching.
        /// </summary>
        extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyObjectType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Carries the same Interface return marshaling as the public GeometryDef, so both paths
        /// hand back a wrapped COM interface.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.SurveyExt.ISurveyObject.GeometryDef {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.SurveyExt.ISurveyClass ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyClass {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.SurveyExt.ISurvey ESRI.ArcGIS.SurveyExt.ISurveyObject.Survey {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.SurveyExt.IEnumSurvey ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyReferences {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The indexer is how ISurveyObject callers read and write indexed values. On the class
        /// itself, the same access is spelled get_Value and set_Value, because the class declares
        /// no indexer of its own. Both accessors are InternalCall, so the index goes straight to
        /// the COM object.
        /// </summary>
        extern object ESRI.ArcGIS.SurveyExt.ISurveyObject.this[int Index] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// This integer property and the three that follow mirror the public integer properties on
        /// the interface path, and they return the same values from the same COM object.
        /// </summary>
        extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.ID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyClassID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.LatestModified {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Reached only when Store is called on an ISurveyObject reference. The effect is the same
        /// as the public Store, since both forward to the one COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyObject.Store();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyObject.Delete();

        /// <summary>
        /// The interface-path state queries below mirror the public ones. Mixing the two paths on
        /// one object is fine, because neither keeps a copy of the flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsNew();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsDeleted();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsDirty();

        /// <summary>
        /// The Survey argument keeps Interface marshaling here as well, so a managed caller must
        /// pass something implementing ISurvey or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsReferenced([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsLocked();

        /// <summary>
        /// The relationship members from here on mirror get_Rels, get_RelsData, get_RelObjects and
        /// get_RelObject above. Their parameter order and types must stay aligned with the public
        /// versions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.IEnumRel ESRI.ArcGIS.SurveyExt.ISurveyObject.get_Rels([System.Runtime.InteropServices.In()] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [System.Runtime.InteropServices.In()] int Role);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.IEnumRelData ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelsData([System.Runtime.InteropServices.In()] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [System.Runtime.InteropServices.In()] int Role);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelObjects([System.Runtime.InteropServices.In()] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [System.Runtime.InteropServices.In()] int Role);

        /// <summary>
        /// This is the final member. The class adds nothing beyond forwarding, so behaviour can
        /// only change by changing the COM object it activates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.ISurveyObject ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelObject([System.Runtime.InteropServices.In()] int ObjID, [System.Runtime.InteropServices.In()] int ClassID);
    }
}
