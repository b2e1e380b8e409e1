/*
 * Wraps a COM-implemented computation command so managed code can create it with new
 * ComputeSelectionCmd() and call it through ICommand or IComputationCommand. Every member is an
 * extern forwarded by interop to the native object. The host first hands over its hook in
 * OnCreate, then reads properties such as Enabled, Checked and Caption to present the control, and
 * calls OnClick when the user invokes it. Execute is the programmatic path and reports back
 * through a by-reference Cancel flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;
namespace ESRI.ArcGIS.SurveyExt
{

/// <summary>
/// It adds no members; its two base interfaces provide them, and the CoClass attribute enables new.
/// </summary>
[ComImport]
[Guid("35D64244-4DAD-11D5-B38D-009027BE2299")]
[CoClass(typeof(ComputeSelectionCmdClass))]
public interface ComputeSelectionCmd : ICommand, IComputationCommand
{
}

/// <summary>
/// With ClassInterfaceType.None and a shared GUID, calls reach the COM object through the listed
/// interfaces.
/// </summary>
[ComImport]
[Guid("35D64244-4DAD-11D5-B38D-009027BE2299")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class ComputeSelectionCmdClass : ComputeSelectionCmd, ICommand, IComputationCommand
{
    /// <summary>
    /// Enabled is read-only, so managed code can query whether the command is available but cannot
    /// set it.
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
    /// The value is an OLE_HANDLE, held as an int, that refers to an image kept by the COM object.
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
    /// The hook object is marshaled as IDispatch, so it must support late binding.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnCreate([In] [MarshalAs(UnmanagedType.IDispatch)] object hook);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnClick();

    /// <summary>
    /// Cancel goes in and comes back out by reference, and the caller sees any change the COM side
    /// made.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Execute(ref bool Cancel);
}
}
