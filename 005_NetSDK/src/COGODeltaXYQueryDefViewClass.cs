/*
 * Wraps a COM query-definition view coclass so that managed code can create it by its Guid and use
 * it through ISurveyQueryDefView. The runtime routes each extern InternalCall member to the COM
 * object, with strings marshalled as BSTRs and interfaces as COM pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyPkgs
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("FA065F4A-EDF9-4B8F-8E0C-CE5D42E4F0FE")]
    [ClassInterface(ClassInterfaceType.None)]
    public class COGODeltaXYQueryDefViewClass : COGODeltaXYQueryDefView, ISurveyQueryDefView
    {
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The window handle and the bitmap handle arrive as plain ints, not as managed objects.
        /// </summary>
        public virtual extern int hWnd
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern int Bitmap
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_HANDLE")]
            get;
        }

        /// <summary>
        /// ReadOnly has only a setter, so its current value cannot be read back through this
        /// wrapper.
        /// </summary>
        public virtual extern bool ReadOnly
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public virtual extern string ObjectName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanHandle([In] [MarshalAs(UnmanagedType.Interface)] ISurveyDataset SurveyDataset);

        /// <summary>
        /// SurveyDataset can be both assigned and read back, while CanHandle tests a dataset
        /// without assigning it.
        /// </summary>
        public virtual extern ISurveyDataset SurveyDataset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern int ClassCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Index for get_Class and GetClassFilter is a plain int, and the COM object decides its
        /// valid range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISurveyClass get_Class([In] int Index);

        /// <summary>
        /// WhereClause is a ref BSTR marshalled In and Out, so the caller's string is sent and may
        /// come back replaced; the bool result is returned separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetClassFilter([In] int Index, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
    }
}
