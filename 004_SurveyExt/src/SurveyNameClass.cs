/*
 * Exposes a COM survey dataset name object to .NET. Each member is an extern runtime call
 * forwarded to the COM coclass with the listed Guid, with strings marshaled as BSTRs and
 * interfaces as COM pointers. The name can be filled in through its properties, written to and
 * restored from a stream, and opened into the object it names.
 */
namespace ESRI.ArcGIS.SurveyExt {
    using ESRI.ArcGIS.esriSystem;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Represents a CoClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("4DB92A4D-AE2B-11D3-BBA7-204C4F4F5020")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SurveyNameClass : SurveyName, ISurveyName, ESRI.ArcGIS.Geodatabase.IDatasetName, ESRI.ArcGIS.esriSystem.IName, ESRI.ArcGIS.esriSystem.IPersistStream {
        /// <summary>
        /// Name, Category and WorkspaceName have setters, while Type and SubsetNames can only be
        /// read through this wrapper.
        /// </summary>
        public virtual extern string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        public virtual extern ESRI.ArcGIS.Geodatabase.esriDatasetType Type {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern string Category {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName SubsetNames {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern string NameString {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Open hands back a raw IUnknown typed as object, which callers cast to the interface they
        /// need; without PreserveSig, a failing HRESULT surfaces as a .NET exception rather than a
        /// null result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();

        /// <summary>
        /// GetClassID reports the CLSID that a reader needs in order to create the right object
        /// before calling Load on saved data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Save writes the state that Load later reads back from a stream. fClearDirty is a COM
        /// BOOL passed as an int, and any nonzero value asks the object to clear its dirty flag
        /// after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// GetSizeMax gives the upper bound in bytes that Save may write, returned as an unsigned
        /// 64-bit structure rather than a .NET long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    }
}
