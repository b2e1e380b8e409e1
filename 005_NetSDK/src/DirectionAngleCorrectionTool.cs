/*
 * Declares a managed wrapper over the unmanaged COM tool registered under the Guid below. Creating
 * DirectionAngleCorrectionToolClass instantiates that object. Every member is an extern
 * InternalCall forwarded through interop, either to its ICommand part (descriptive properties,
 * OnCreate, OnClick) or to its ITool part (Cursor, mouse and key events, context menu, Refresh,
 * Deactivate). The wrapper keeps no managed state, so pointer positions, key codes and handles
 * pass straight through as ints, and every result comes directly from the COM object.
 */
using System;
using ESRI.ArcGIS.Carto;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.SurveyExt;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.SurveyPkgs
{
    /// <summary>
    /// Creatable through new because of FCanCreate. With ClassInterfaceType.None, COM callers use
    /// ICommand or ITool rather than a generated class interface.
    /// </summary>
    [ComImport]
    [Guid("BB912637-A744-4DB5-8021-E18BA0B01C1C")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DirectionAngleCorrectionToolClass : DirectionAngleCorrectionTool, ICommand, ITool
    {
        /// <summary>
        /// By default, bool values crossing COM interop here are marshaled as VARIANT_BOOL.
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
        /// String properties are returned as BSTRs, which interop converts to managed strings and
        /// frees.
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
        /// Bitmap and Cursor both return OLE_HANDLE values as plain ints; ComAliasName only
        /// documents that type.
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
        /// hook is passed as an IDispatch pointer, so the argument must be exposable to COM through
        /// IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();

        public virtual extern int Cursor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
            get;
        }

        /// <summary>
        /// The button, shift, x and y values are sent by value as ints; the wrapper neither
        /// converts nor validates them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDblClick();

        /// <summary>
        /// keyCode and shift go to the COM object unchanged; the key events have no return value to
        /// report back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyDown([In] int keyCode, [In] int shift);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyUp([In] int keyCode, [In] int shift);

        /// <summary>
        /// The bool result comes straight from the COM object; this class adds no logic to decide
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnContextMenu([In] int x, [In] int y);

        /// <summary>
        /// The device-context handle is passed as an int, and ComAliasName leaves its marshaling
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hdc);

        /// <summary>
        /// Returns the COM object's bool answer directly; any failing HRESULT surfaces as an
        /// exception instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Deactivate();
    }
}
