/*
 * Declares the COM contract a survey object offers to managed code. It has read-only properties
 * for its type, geometry definition, owning class and survey, and several integer identifiers. It
 * also has a VARIANT-valued field indexer, persistence and state queries, and relationship
 * lookups. Every member is InternalCall, so the runtime forwards each call to the native object
 * behind the interface pointer and no managed body exists. The four relationship methods select
 * related records, record data or objects either by a survey object type plus an integer role, or
 * by an object ID plus a class ID.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 1 makes this an IUnknown-based vtable interface, so slots follow declaration
    /// order; inserting, removing or reordering members shifts every later slot, and calls would
    /// reach the wrong native method.
    /// </summary>
    [ComImport, TypeLibType((short) 0x100), InterfaceType((short) 1), Guid("2EC8657D-AEFE-11D3-BBA7-204C4F4F5020")]
    public interface ISurveyObject
    {
        [DispId(0x60020000)]
        esriSurveyObjectType SurveyObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020001)]
        ESRI.ArcGIS.Geodatabase.IGeometryDef GeometryDef { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020002)]
        ISurveyClass SurveyClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020003)]
        ISurvey Survey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020004)]
        IEnumSurvey SurveyReferences { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The indexer is exposed to COM under the name Value and keyed by an integer index; the
        /// value travels as a VARIANT both ways, so reads come back boxed as object and must be
        /// cast.
        /// </summary>
        [IndexerName("Value"), DispId(0x60020005)]
        object this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [DispId(0x60020007)]
        int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020008)]
        int SurveyClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020009)]
        int SurveyID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002000a)]
        int LatestModified { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These methods use the default HRESULT handling, so a failing native call surfaces as a
        /// COM exception rather than a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsNew();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsDeleted();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsReferenced([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsLocked();
        /// <summary>
        /// The SpecialName get_ methods are parameterized property getters written as ordinary
        /// methods, because C# cannot declare named properties that take arguments.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        IEnumRel get_Rels([In] esriSurveyObjectType Type, [In] int Role);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        IEnumRelData get_RelsData([In] esriSurveyObjectType Type, [In] int Role);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        IEnumSurveyObject get_RelObjects([In] esriSurveyObjectType Type, [In] int Role);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        ISurveyObject get_RelObject([In] int ObjID, [In] int ClassID);
    }
}
