/*
 * Declares a COM-imported wrapper for a catalog database extension. Each member is an extern
 * InternalCall stub forwarded to the component named by the Guid, with workspaces and catalog
 * objects passed as interface pointers and the name returned as a BSTR.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("B3A641C0-D30D-11D2-AB0B-00C04FA37B82")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class GxSurveyDatasetExtensionClass : ESRI.ArcGIS.Catalog.IGxDatabaseExtension, 
                                                GxSurveyDatasetExtension
    {
        /// <summary>
        /// Write-only catalog property: only a setter is declared. Unlike the other parameters, p0
        /// has no [In] attribute, but it is still marshaled as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_Catalog([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxCatalog p0);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_Name();

        /// <summary>
        /// Both workspace methods take the workspace as an interface pointer; one answers with a
        /// bool, the other with a COM enumerator of catalog objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool HasChildren([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Catalog.IEnumGxObject GetChildren([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace);

        /// <summary>
        /// Compare takes two catalog objects and a sort-direction flag and returns an int from the
        /// component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Compare([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject gxObject1, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject gxObject2, [In()] bool ascending);
    }

}
