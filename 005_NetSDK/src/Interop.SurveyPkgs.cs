/*
 * Declares a managed wrapper class for a creatable COM object that exposes angle and distance
 * get/set calls along with object identity, persistence, state and relationship queries. No member
 * has a managed body. Each call is forwarded by the runtime to the underlying COM object, and
 * arguments are converted by the marshaler as the attributes direct. Members appear twice: once as
 * public virtual methods and properties, and once as explicit ISurveyObject implementations.
 * Because the GuidAttribute supplies the class identifier, creating an instance with new creates
 * the COM object, and nothing is cached on the managed side.
 */
namespace ESRI.ArcGIS.SurveyPkgs {
    
    
    /// <summary>
    /// Implementation of ICOGOCompositeMeas interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("5F9CBCC7-BCC3-11D4-BA8B-5AF858000000")]
    public class COGOCompositeMeasClass_2 : COGOCompositeMeas, ICOGOCompositeMeas, ESRI.ArcGIS.SurveyExt.ICompositeMeasurement, ESRI.ArcGIS.SurveyExt.ISurveyObject, ICOGOObject {
        
        /// <summary>
        /// The Type argument is marshaled in both directions, so the caller sends a type value and
        /// reads back whatever the COM side writes into it. The returned VARIANT is unwrapped into
        /// a boxed managed value, so callers must cast it. A failing HRESULT surfaces as an
        /// exception, not as a null result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetAngle([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref esriSurveyCOGOAngleType Type);
        
        /// <summary>
        /// The managed Angle value is converted to a VARIANT before the call, so its runtime type
        /// decides the VARIANT type sent, and a null reference goes across as VT_EMPTY. Type is
        /// passed in only, so unlike GetAngle nothing is written back to the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetAngle([System.Runtime.InteropServices.In()] esriSurveyCOGOAngleType Type, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Angle);
        
        /// <summary>
        /// Mirrors GetAngle for distances: the ref Type is both read and overwritten, and the
        /// result arrives as a boxed value unwrapped from a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetDistance([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref esriSurveyCOGODistType Type);
        
        /// <summary>
        /// Dist follows the same VARIANT conversion as SetAngle, so passing null sends an empty
        /// VARIANT instead of failing on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDistance([System.Runtime.InteropServices.In()] esriSurveyCOGODistType Type, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Dist);
        
        /// <summary>
        /// This is a read-only property whose getter alone is bound to the COM object. Each read
        /// makes a fresh cross-boundary call, and no value is cached in the wrapper.
        /// </summary>
        public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType SurveyObjectType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The result is marshaled as a COM interface pointer and wrapped for managed use, so two
        /// reads may hand back wrappers around the same underlying object.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IGeometryDef GeometryDef {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Like GeometryDef, this returns an interface-marshaled wrapper that is fetched anew on
        /// every read.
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
        /// The enumerator is produced by the COM object on each read, so two reads yield two
        /// enumerators whose positions advance independently.
        /// </summary>
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurvey SurveyReferences {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// SpecialNameAttribute gives this the shape of an indexed-property setter, but C# sees no
        /// property on the class, so callers invoke it as a method. Through ISurveyObject, the same
        /// slot is reached with indexer syntax. The value is sent as a VARIANT, and an out-of-range
        /// Index is reported by the COM side as a failing HRESULT, which becomes an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Value([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// This is the getter half of the Value pair. The VARIANT result is unwrapped into a boxed
        /// object that callers cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Value([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// ID, SurveyClassID, SurveyID and LatestModified are read-only integers that are fetched
        /// from the COM object on each access.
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
        /// Store, Delete and the Is* queries carry no managed state. Their results and side effects
        /// belong wholly to the COM object, and any failing HRESULT is raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Store();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// Under COM interop's default bool marshaling, this and the other Is* methods receive a
        /// VARIANT_BOOL that is converted to a managed bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsNew();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsDeleted();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsDirty();
        
        /// <summary>
        /// The Survey argument is marshaled as an interface pointer, so a managed object passed
        /// here must expose ISurvey to COM. A null reference is sent as a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsReferenced([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsLocked();
        
        /// <summary>
        /// This is a parameterized property accessor that takes a Type and a Role and returns an
        /// enumerator wrapper. SpecialNameAttribute keeps the accessor naming, but C# callers still
        /// call it as an ordinary method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumRel get_Rels([System.Runtime.InteropServices.In()] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [System.Runtime.InteropServices.In()] int Role);
        
        /// <summary>
        /// It takes the same Type and Role inputs as get_Rels but returns a different enumerator
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumRelData get_RelsData([System.Runtime.InteropServices.In()] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [System.Runtime.InteropServices.In()] int Role);
        
        /// <summary>
        /// This enumerates related objects selected by Type and Role. The wrapper that comes back
        /// is created fresh on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject get_RelObjects([System.Runtime.InteropServices.In()] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [System.Runtime.InteropServices.In()] int Role);
        
        /// <summary>
        /// It looks up a single related object by object ID and class ID. The result comes back as
        /// an ISurveyObject interface wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject get_RelObject([System.Runtime.InteropServices.In()] int ObjID, [System.Runtime.InteropServices.In()] int ClassID);
        
        /// <summary>
        /// The explicit ISurveyObject implementations start here. They are separate extern bindings
        /// that are reached only through an ISurveyObject reference. As a result, overriding the
        /// public virtual members in a derived managed class does not change what interface callers
        /// reach.
        /// </summary>
        extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyObjectType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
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
        /// This indexer is the ISurveyObject view of the Value pair. Interface callers write obj[i]
        /// where class callers use get_Value and set_Value. Both accessors are forwarded directly,
        /// with no bounds check on the managed side.
        /// </summary>
        extern object ESRI.ArcGIS.SurveyExt.ISurveyObject.this[int Index] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// ID, SurveyClassID, SurveyID and LatestModified are repeated here for the interface. They
        /// read the same COM properties as the public versions.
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
        /// Store and Delete through the interface are separate bindings from the public methods,
        /// yet they act on the same COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyObject.Store();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyObject.Delete();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsNew();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsDeleted();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsDirty();
        
        /// <summary>
        /// It takes the same interface-marshaled Survey argument as the public IsReferenced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsReferenced([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsLocked();
        
        /// <summary>
        /// This get_Rels binding is for interface callers. Its Type and Role arguments are passed
        /// in only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.IEnumRel ESRI.ArcGIS.SurveyExt.ISurveyObject.get_Rels([System.Runtime.InteropServices.In()] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [System.Runtime.InteropServices.In()] int Role);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.IEnumRelData ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelsData([System.Runtime.InteropServices.In()] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [System.Runtime.InteropServices.In()] int Role);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelObjects([System.Runtime.InteropServices.In()] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [System.Runtime.InteropServices.In()] int Role);
        
        /// <summary>
        /// This get_RelObject binding serves interface callers, matching the public version's
        /// object ID and class ID lookup and interface-wrapped result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.ISurveyObject ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelObject([System.Runtime.InteropServices.In()] int ObjID, [System.Runtime.InteropServices.In()] int ClassID);
    }
}
