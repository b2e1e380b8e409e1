/*
 * Wraps a COM survey network control as a .NET class. Its ICommand members describe the control
 * and drive it as a command, and its IToolControl members let a command bar host it as a window.
 * Each member is an extern call forwarded to the COM object with the class Guid, and most are
 * read-only properties the host queries.
 */
namespace ESRI.ArcGIS.SurveyExt {
    using ESRI.ArcGIS.SystemUI;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Represents a CoClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("9E9E1916-5A3B-11D5-B396-009027BE2299")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SurveyNetworkCtrlClass : SurveyNetworkCtrl, ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.IToolControl
    {
        /// <summary>
        /// Enabled and Checked have getters only, so their values are decided entirely on the COM
        /// side.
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
        /// Bitmap and hWnd carry Windows handles as 32-bit ints tagged OLE_HANDLE; they are opaque
        /// handles, not numbers to compute with.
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
        /// OnCreate receives the hosting application's hook as an IDispatch. Under the ICommand
        /// contract, the host calls it when the command is created, before OnClick.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();

        public virtual extern int hWnd
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
            get;
        }

        /// <summary>
        /// OnFocus passes the control a completion object, so the control can tell the host when
        /// its focused interaction has finished.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnFocus([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.ICompletionNotify complete);

        /// <summary>
        /// OnDrop answers whether the control may be placed on the given kind of command bar; by
        /// default COM marshaling, the bool result crosses as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnDrop([In] ESRI.ArcGIS.SystemUI.esriCmdBarType barType);
    }
}
