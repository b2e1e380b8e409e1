/*
 * Wraps a creatable COM view class implementing ISurveyQueryDefView, with every member an extern
 * stub forwarded to the COM object. A caller assigns SurveyDataset, optionally testing CanHandle
 * first. It then uses ClassCount with get_Class and GetClassFilter to walk the classes by index.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs {
    [ComImport]
    [Guid("91F204C3-73CF-42BF-BE81-B1A110AA365C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class COGOFilletCurveQueryDefViewClass : COGOFilletCurveQueryDefView, ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView {
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern int hWnd { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ComAliasName records that the COM type is OLE_HANDLE; in .NET the handle arrives as a
        /// plain int.
        /// </summary>
        public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_HANDLE")] get; }
        /// <summary>
        /// Only a setter is declared, so ReadOnly can be assigned but not read back from .NET.
        /// </summary>
        public virtual extern bool ReadOnly { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        public virtual extern string ObjectName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanHandle([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset);
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern int ClassCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyClass get_Class([In] int Index);
        /// <summary>
        /// WhereClause is in/out: the string goes across as a BSTR, and whatever the COM object
        /// writes back replaces the caller's variable, separate from the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetClassFilter([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
    }
}
