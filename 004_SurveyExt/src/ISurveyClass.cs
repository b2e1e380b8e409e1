/*
 * Declares the COM interface for a class of survey objects. It repeats the IDataset members first
 * and then adds class metadata: alias, owning survey dataset, extension, object type, geometry
 * definition and identifying UIDs. Its objects are reached in four ways: by ID, by filtered
 * search, by paired join search, or as a count. Every member is an InternalCall into the COM
 * implementation, and declaration order fixes the vtable layout.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The IDataset members are redeclared in their base order because interop interfaces do not
    /// inherit vtable slots. The class-specific members must follow them without reordering.
    /// </summary>
    [ComImport, Guid("2EC86572-AEFE-11D3-BBA7-204C4F4F5020"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISurveyClass : IDataset
    {
        [DispId(0x60010000)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010001)]
        IName FullName { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010002)]
        string BrowseName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(0x60010004)]
        esriDatasetType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010005)]
        string Category { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010006)]
        IEnumDataset Subsets { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010007)]
        IWorkspace Workspace { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010008)]
        IPropertySet PropertySet { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanCopy();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IDataset Copy([MarshalAs(UnmanagedType.BStr), In] string copyName, [MarshalAs(UnmanagedType.Interface), In] IWorkspace copyWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanDelete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanRename();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rename([MarshalAs(UnmanagedType.BStr), In] string Name);
        /// <summary>
        /// This DispId is written in decimal. 1610743808 equals 0x60020000, the first value of the
        /// hex sequence that the members below continue.
        /// </summary>
        [DispId(1610743808)]
        string AliasName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020001)]
        ISurveyDataset SurveyDataset { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020002)]
        ISurveyClassExtension Extension { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020003)]
        esriSurveyObjectType SurveyObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020004)]
        IGeometryDef GeometryDef { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020005)]
        int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ExtensionClsid, ObjectClsid and ModelID are read-only, and each comes back as a UID
        /// interface.
        /// </summary>
        [DispId(0x60020006)]
        UID ExtensionClsid { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020007)]
        UID ObjectClsid { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020008)]
        UID ModelID { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ISurveyObject GetSurveyObject([In] int ID);
        /// <summary>
        /// Takes the filter as an in-only interface and returns an enumerator over the matching
        /// objects. The Recycling flag is passed through unchanged for the implementation to
        /// interpret.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumSurveyObject Search([MarshalAs(UnmanagedType.Interface), In] ISurveyObjectFilter SurveyObjectFilter, [In] bool Recycling);
        /// <summary>
        /// JoinSearch returns pairs rather than single objects, and it is driven by a join filter
        /// instead of the plain object filter.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumSurveyObjectPair JoinSearch([MarshalAs(UnmanagedType.Interface), In] ISurveyObjectJoinFilter SurveyObjectJoinFilter);
        /// <summary>
        /// ObjectCount accepts the same filter type as Search but returns only the number of
        /// matches, as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ObjectCount([MarshalAs(UnmanagedType.Interface), In] ISurveyObjectFilter SurveyObjectFilter);
    }
}
