/*
 * Wraps the unmanaged COM command registered under the Guid below as
 * CreatePointsOnVertexCommandClass. Instantiating it with new creates the COM object. Every
 * ICommand property getter and method is an extern InternalCall member that interop forwards
 * directly to that object. No managed fields exist, so results depend solely on the COM object's
 * own state.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SurveyExt;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.SurveyPkgs
{
    /// <summary>
    /// ClassInterfaceType.None means COM clients see only the implemented interfaces, while
    /// FCanCreate marks the coclass as creatable.
    /// </summary>
    [ComImport]
    [Guid("52402194-534B-11D5-A037-00104B4C8512")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CreatePointsOnVertexCommandClass : ICommand, CreatePointsOnVertexCommand
    {
        /// <summary>
        /// Read-only flags; COM interop marshals bool results as VARIANT_BOOL by default.
        /// </summary>
        public virtual extern bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern bool Checked
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The text properties arrive as BSTRs and are converted to managed strings by the
        /// marshaler.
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

        public virtual extern string Tooltip
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Message
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string HelpFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern int HelpContextID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// OLE_HANDLE is carried as a plain int, and ComAliasName does not alter how it is
        /// marshaled.
        /// </summary>
        public virtual extern int Bitmap
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
            get;
        }

        public virtual extern string Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The hook argument crosses as an IDispatch pointer rather than as a typed interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

        /// <summary>
        /// Runs entirely in the COM object; a failing HRESULT is rethrown to the caller as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
    }
}
