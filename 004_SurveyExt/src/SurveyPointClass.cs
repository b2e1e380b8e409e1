/*
 * Wraps a COM survey point so .NET code can store, delete and inspect it, walk its relationships,
 * read and write its field values, and draw and hit-test it on a display. Each member is an extern
 * call forwarded to the COM object. Several ISurveyObject methods are declared twice, once public
 * and once as an explicit implementation; the reference type a caller holds decides which
 * declaration is bound, but both reach the same COM object.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a CoClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("66DFB0B1-C386-11D3-BBAF-204C4F4F5020")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SurveyPointClass : SurveyPoint, ISurveyPoint, ISurveyObject, IValuesEdit, IGraphicsObject
    {
        /// <summary>
        /// Store, Delete and the Is queries declared public here are the ones bound when the caller
        /// holds a SurveyPointClass reference; the explicit ISurveyObject copies below are bound
        /// for ISurveyObject references.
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
        /// IsReferenced takes the survey to check against, so its answer depends on which ISurvey
        /// is passed, not only on the point itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsReferenced([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsLocked();

        /// <summary>
        /// get_Rels, get_RelsData and get_RelObjects take the same Type and Role pair and return
        /// enumerators. They are parameterized COM properties exposed as methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumRel get_Rels([In] esriSurveyObjectType Type, [In] int Role);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumRelData get_RelsData([In] esriSurveyObjectType Type, [In] int Role);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSurveyObject get_RelObjects([In] esriSurveyObjectType Type, [In] int Role);

        /// <summary>
        /// get_RelObject selects a single related object by an object id and a class id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISurveyObject get_RelObject([In] int ObjID, [In] int ClassID);

        /// <summary>
        /// ManageCoordinates acts in the context of the survey passed in rather than one held by
        /// the point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ManageCoordinates([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey);

        /// <summary>
        /// These properties exist only as explicit ISurveyObject members, so code holding a
        /// SurveyPointClass must cast to ISurveyObject to read them.
        /// </summary>
        extern esriSurveyObjectType ISurveyObject.SurveyObjectType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.Geodatabase.IGeometryDef ISurveyObject.GeometryDef
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ISurveyClass ISurveyObject.SurveyClass
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ISurvey ISurveyObject.Survey
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern IEnumSurvey ISurveyObject.SurveyReferences
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The ISurveyObject indexer reads and writes a value by index as a COM VARIANT, which
        /// arrives in .NET as a boxed object whose runtime type varies.
        /// </summary>
        extern object ISurveyObject.this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// ID, SurveyClassID and SurveyID have no setters, so they cannot be assigned through this
        /// wrapper.
        /// </summary>
        extern int ISurveyObject.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int ISurveyObject.SurveyClassID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int ISurveyObject.SurveyID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int ISurveyObject.LatestModified
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Explicit ISurveyObject.Store and the calls that follow are bound for callers holding an
        /// ISurveyObject reference, and they forward to the same COM object as the public methods
        /// above.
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

        /// <summary>
        /// IsValueDirty and ResetValue implement IValuesEdit and select a value by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsValueDirty([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetValue([In] int Index);

        /// <summary>
        /// Draw takes everything it needs from the caller: the draw phase, target display, symbol,
        /// whether that symbol is already installed, the geometry and the draw style.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol Symbol, [In] bool SymbolInstalled, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In] ESRI.ArcGIS.Geodatabase.esriDrawStyle DrawStyle);

        /// <summary>
        /// HitTest reports a hit through its bool result and passes HitDistance in and out by ref,
        /// so callers must initialize it and can read it back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint QueryPoint, [In] double SearchRadius, [In, Out] ref double HitDistance);

        /// <summary>
        /// ManageGeometry receives the envelope of the area marked invalid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ManageGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope InvalidArea);
    }
}
