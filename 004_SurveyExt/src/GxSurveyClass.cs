#pragma warning disable 1591

namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport with this Guid makes new GxSurveyClass() create the COM object rather than a
    /// managed one. ClassInterfaceType.None means no class interface is generated, so callers reach
    /// members through the implemented interfaces. FCanCreate marks the type as creatable.
    /// </summary>
    [Guid("B3A641C2-D30D-11D2-AB0B-00C04FA37B82")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class GxSurveyClass : IGxSurvey, GxSurvey, ESRI.ArcGIS.Catalog.IGxDataset, ESRI.ArcGIS.Catalog.IGxObject, ESRI.ArcGIS.Catalog.IGxObjectUI, ESRI.ArcGIS.Catalog.IGxObjectContainer, ESRI.ArcGIS.Catalog.IGxPasteTarget, ESRI.ArcGIS.Catalog.IGxCachedObjects, ESRI.ArcGIS.Catalog.IGxObjectEdit, ESRI.ArcGIS.Geodatabase.IMetadata
    {
        /// <summary>
        /// Explicit interface implementation: DatasetName, Dataset and Type can be reached only
        /// through an IGxDataset reference, not through a variable typed as the class. Both
        /// accessors pass the name object as a COM interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IDatasetName ESRI.ArcGIS.Catalog.IGxDataset.DatasetName
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Read-only: only a getter is declared, so the dataset can be read through IGxDataset but
        /// not assigned.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Catalog.IGxDataset.Dataset
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The enum value is returned by value, with no MarshalAs attribute because no conversion
        /// is needed.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Catalog.IGxDataset.Type
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// SpecialName get_ methods are the accessor forms of COM properties. The marshaler turns
        /// the returned BSTR into a managed string, and the same applies to the FullName, BaseName
        /// and Category getters that follow.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_Name();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_FullName();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_BaseName();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_Category();
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, so the caller
        /// gets a managed reference typed as IGxObject.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern ESRI.ArcGIS.Catalog.IGxObject get_Parent();
        
        /// <summary>
        /// Returns a UID object as an interface pointer, not a System.Guid, so callers read the
        /// identifier through that object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ClassID();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern ESRI.ArcGIS.esriSystem.IName get_InternalObjectName();
        
        /// <summary>
        /// The only getter in this group that returns a plain bool rather than an object or string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_IsValid();
        
        /// <summary>
        /// Both the parent object and the catalog go to the component as interface pointers; the
        /// component, not this wrapper, decides what to keep from them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject Parent, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxCatalog pCatalog);
        
        /// <summary>
        /// Takes no arguments, so any state set up by Attach is released inside the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        /// <summary>
        /// The ComAliasName marks the int as an OLE_HANDLE, so it is an image handle and not a
        /// count or index. The same holds for the three image getters that follow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
        public virtual extern int get_SmallImage();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
        public virtual extern int get_SmallSelectedImage();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
        public virtual extern int get_LargeImage();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
        public virtual extern int get_LargeSelectedImage();
        
        /// <summary>
        /// The menu getters return UID objects, not menu instances, so a caller must resolve the
        /// identifier itself.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ContextMenu();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_NewMenu();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_HasChildren();
        
        /// <summary>
        /// Children come back as an enumerator interface rather than a managed collection, so
        /// callers step through it with its own methods.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern ESRI.ArcGIS.Catalog.IEnumGxObject get_Children();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_AreChildrenViewable();
        
        /// <summary>
        /// AddChild returns an IGxObject separate from its argument, so callers should use the
        /// returned reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Catalog.IGxObject AddChild([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject child);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteChild([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject child);
        
        /// <summary>
        /// moveOperation is [In][Out] ref: the caller's flag is sent in and the component's value
        /// is copied back after the call. Read it again after CanPaste and Paste return, because it
        /// may differ from what was passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanPaste([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName names, [In()] [Out()] ref bool moveOperation);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Paste([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName names, [In()] [Out()] ref bool moveOperation);
        
        /// <summary>
        /// The cache load and release pair take no arguments; whatever they hold lives inside the
        /// component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadCachedObjects();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseCachedObjects();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();
        
        /// <summary>
        /// The new name is marshaled to the component as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In()] [MarshalAs(UnmanagedType.BStr)] string newShortName);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// hParent is a handle carried as an int, as the OLE_HANDLE alias shows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EditProperties([In()] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hParent);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();

        /// <summary>
        /// The get_ and set_ pair forms one COM Metadata property, passing the property set as an
        /// interface pointer in both directions.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_Metadata();
        
        /// <summary>
        /// Although named like an out pointer, ppPropertySet is marked [In] and only passed into
        /// the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_Metadata([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ppPropertySet); 
        
        /// <summary>
        /// Both arguments go by value: the enum unchanged and interval as a 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In()] ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In()] int interval);
    }
}
#pragma warning restore 1591
