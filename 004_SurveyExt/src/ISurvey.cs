/*
 * Declares the COM interface through which managed code reaches a single survey in a geodatabase.
 * It first lists the generic dataset members it shares with IDataset, then its own links to the
 * containing survey dataset, its parent folder and its computation dependency. Every member is
 * marked InternalCall, so each call goes straight to the COM object behind the interface and no
 * managed code runs here. Strings cross as BSTRs and interface pointers as COM interfaces.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface is IUnknown-based, so it is called through its vtable and each slot follows
    /// declaration order. Interop does not carry slots over from IDataset, which is why those
    /// members are repeated first. Reordering, removing or inserting a member shifts every later
    /// slot and sends calls to the wrong native method.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("1B333885-AE40-11D3-BBA7-204C4F4F5020"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISurvey : IDataset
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
        /// Members from here on belong to ISurvey itself and take the slots after the repeated
        /// IDataset ones.
        /// </summary>
        [DispId(0x60020000)]
        ISurveyDataset SurveyDataset { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020001)]
        int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IndexerName exposes this indexer as Value to other languages. The index is an int, and
        /// the value moves as a VARIANT in both directions.
        /// </summary>
        [IndexerName("Value")]
        [DispId(0x60020002)]
        object this[[In] int Index] { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Struct), In] set; }
        [DispId(0x60020004)]
        IEnvelope Extent { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set; }
        /// <summary>
        /// This is the only settable folder member, since ParentFolderID below has only a getter.
        /// The setter takes the folder as an in-only interface pointer.
        /// </summary>
        [DispId(0x60020006)]
        ISurveyFolder ParentFolder { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set; }
        [DispId(0x60020008)]
        int ParentFolderID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020009)]
        IComputationDependency ComputationDependency { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Store, IsLocked and IsDeleted take no arguments. The two checks carry no MarshalAs, so
        /// default COM interop bool marshalling applies to their results.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsLocked();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsDeleted();
    }
}
