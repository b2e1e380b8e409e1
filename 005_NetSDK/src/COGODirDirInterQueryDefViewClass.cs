/*
 * Wraps a creatable COM coclass implementing ISurveyQueryDefView, with every member an extern
 * InternalCall stub forwarded to the COM object. A caller assigns a survey dataset, can ask
 * whether a dataset is handled, and reads classes and per-class where-clause filters by index.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using ESRI.ArcGIS.SurveyExt;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F899F3E0-8370-4AF6-8E7C-3FD0C3A66C59"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class COGODirDirInterQueryDefViewClass : COGODirDirInterQueryDefView, ISurveyQueryDefView
    {
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        get; }

        public virtual extern int hWnd { [MethodImpl(MethodImplOptions.InternalCall)]
        get; }

        /// <summary>
        /// The bitmap comes back as a plain int carrying an OLE_HANDLE, not wrapped in any managed
        /// image type.
        /// </summary>
        public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_HANDLE")]
        get; }

        /// <summary>
        /// ReadOnly has only a setter, so its current value cannot be read back through this class.
        /// </summary>
        public virtual extern bool ReadOnly { [MethodImpl(MethodImplOptions.InternalCall)]
        set; }

        public virtual extern string ObjectName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanHandle([In, MarshalAs(UnmanagedType.Interface)] ISurveyDataset SurveyDataset);

        public virtual extern ISurveyDataset SurveyDataset
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern int ClassCount { [MethodImpl(MethodImplOptions.InternalCall)]
        get; }

        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISurveyClass get_Class([In] int Index);
        /// <summary>
        /// WhereClause is passed by reference as an in/out BSTR. The caller's string goes in, and
        /// whatever string the COM object leaves is written back into the caller's variable. The
        /// bool result is returned separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetClassFilter([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
    }
}
