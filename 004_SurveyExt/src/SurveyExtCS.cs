#pragma warning disable 1591

namespace ESRI.ArcGIS.SurveyExt
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Guid is the class identifier COM uses to locate and create the native factory.
    /// ClassInterfaceType.None exposes no class interface, so callers reach the object only through
    /// the interfaces listed on the declaration. FCanCreate marks the class as creatable, and
    /// ComImport makes the runtime treat the extern members as calls into the COM object.
    /// </summary>
    [Guid("B179CEBD-4822-11D4-BA1A-345B85000000")]
	[ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class GxScalarReferenceFactoryClass : ESRI.ArcGIS.Catalog.IGxObjectFactory, GxScalarReferenceFactory
    {
        /// <summary>
        /// Catalog has only a setter, so the factory can receive the catalog it works for but never
        /// hands it back. The value crosses as a COM interface pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Catalog.IGxCatalog Catalog
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The native side returns a BSTR, which the marshaller turns into a .NET string.
        /// </summary>
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The parent directory path goes across as a BSTR and the file list as an IFileNames
        /// interface pointer. The answer comes back as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HasChildren([In] [MarshalAs(UnmanagedType.BStr)] string parentDir, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IFileNames fileNames);

        /// <summary>
        /// GetChildren takes the same two inputs as HasChildren and returns an IEnumGxObject
        /// enumerator as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Catalog.IEnumGxObject GetChildren([In] [MarshalAs(UnmanagedType.BStr)] string parentDir, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IFileNames fileNames);
    };

    /// <summary>
    /// This class implements the standard IMenuDef contract: a host reads ItemCount, then calls
    /// GetItemInfo once for each position from zero up to ItemCount minus one.
    /// </summary>
    [Guid("D8DB0FCB-4AD4-11D4-BA1C-4A492F000000")]
	[ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class GxScalarReferenceMenuClass : ESRI.ArcGIS.SystemUI.IMenuDef, GxScalarReferenceMenu
    {
        public virtual extern int ItemCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// itemDef is supplied by the caller and filled in through its interface. That is why it is
        /// marked [In] even though it carries data back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetItemInfo([In] int pos, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.IItemDef itemDef);

        /// <summary>
        /// Name identifies the menu to the host, while Caption is the text shown for it.
        /// </summary>
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Caption
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    };

    /// <summary>
    /// This class is a catalog tree node. Through its interfaces it supplies identity and parent
    /// links, icons and menus, rename and delete, a child list, paste handling and cached-object
    /// loading.
    /// </summary>
    [Guid("B179CE9C-4822-11D4-BA1A-345B85000000")]
	[ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class GxScalarReferencesFolderClass : IGxScalarReferencesFolder, GxScalarReferencesFolder, ESRI.ArcGIS.Catalog.IGxObject, ESRI.ArcGIS.Catalog.IGxObjectUI, ESRI.ArcGIS.Catalog.IGxObjectEdit, ESRI.ArcGIS.Catalog.IGxObjectContainer, ESRI.ArcGIS.Catalog.IGxPasteTarget, ESRI.ArcGIS.Catalog.IGxCachedObjects
    {
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string BaseName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Parent is the node above this one in the catalog tree, returned as an IGxObject
        /// interface pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Catalog.IGxObject Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern ESRI.ArcGIS.esriSystem.UID ClassID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern ESRI.ArcGIS.esriSystem.IName InternalObjectName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern bool IsValid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The parameter named Parent is separate from the Parent property above. Attach passes in
        /// both the parent node and the catalog; Detach takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject Parent, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxCatalog pCatalog);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        /// <summary>
        /// The four image properties return OLE_HANDLE values, which are handles carried as 32-bit
        /// ints. Small and large sizes each come in a normal and a selected variant.
        /// </summary>
        public virtual extern int SmallImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
            get;
        }

        public virtual extern int SmallSelectedImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
            get;
        }

        public virtual extern int LargeImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
            get;
        }

        public virtual extern int LargeSelectedImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
            get;
        }

        /// <summary>
        /// ContextMenu and NewMenu return UID objects that identify menus rather than menu
        /// instances.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.UID ContextMenu
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern ESRI.ArcGIS.esriSystem.UID NewMenu
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// CanRename is the query that pairs with Rename, which takes only the new short name as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In] [MarshalAs(UnmanagedType.BStr)] string newShortName);

        /// <summary>
        /// CanDelete is the query that pairs with Delete.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        /// <summary>
        /// hParent is a window handle passed as an OLE_HANDLE int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditProperties([In] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hParent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();

        public virtual extern bool HasChildren
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern ESRI.ArcGIS.Catalog.IEnumGxObject Children
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern bool AreChildrenViewable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// AddChild returns an IGxObject, which need not be the same reference that was passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Catalog.IGxObject AddChild([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject child);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteChild([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject child);

        /// <summary>
        /// moveOperation is passed by reference and marked In and Out, so the native side can
        /// change whether the paste is a move or a copy. After the call, the caller's variable
        /// holds the value the callee left.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanPaste([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName names, [In] [Out] ref bool moveOperation);

        /// <summary>
        /// Paste uses the same names and moveOperation arguments as CanPaste, and moveOperation is
        /// again passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Paste([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName names, [In] [Out] ref bool moveOperation);

        /// <summary>
        /// LoadCachedObjects and ReleaseCachedObjects come from IGxCachedObjects and take no
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadCachedObjects();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseCachedObjects();
    };

    /// <summary>
    /// This is a second IMenuDef menu with its own Guid, and its members follow the same layout as
    /// GxScalarReferenceMenuClass.
    /// </summary>
    [Guid("B179CEA1-4822-11D4-BA1A-345B85000000")]
	[ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class GxScalarReferencesFolderMenuClass : ESRI.ArcGIS.SystemUI.IMenuDef, GxScalarReferencesFolderMenu
    {
        public virtual extern int ItemCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// pos selects the item, and the supplied itemDef is filled in through its interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetItemInfo([In] int pos, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.IItemDef itemDef);

        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Caption
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    };

    /// <summary>
    /// This is a third IMenuDef menu with its own Guid. Its name suggests it lists the entries for
    /// creating new items.
    /// </summary>
    [Guid("B179CEB8-4822-11D4-BA1A-345B85000000")]
	[ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class GxScalarReferencesFolderNewMenuClass : ESRI.ArcGIS.SystemUI.IMenuDef, GxScalarReferencesFolderNewMenu
    {
        public virtual extern int ItemCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// As in the other menus, each valid position fills the caller's itemDef.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetItemInfo([In] int pos, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.IItemDef itemDef);

        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Caption
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    };
}

#pragma warning restore 1591
