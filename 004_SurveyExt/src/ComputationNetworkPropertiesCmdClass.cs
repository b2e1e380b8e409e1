/*
 * Wraps a COM-implemented command so managed code can create it with new
 * ComputationNetworkPropertiesCmd() and use it through ICommand. Every member is an extern that
 * interop forwards to the native object. A host calls OnCreate with its hook first. It then reads
 * properties such as Enabled, Checked, Caption, Tooltip and Bitmap to build and refresh the
 * control, and calls OnClick when the user triggers it.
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
/// Its only role is to carry the CoClass mapping, since its members all come from ICommand.
/// </summary>
[ComImport]
[Guid("82369C57-6436-492C-B651-6B3AA1EE43D2")]
[CoClass(typeof(ComputationNetworkPropertiesCmdClass))]
public interface ComputationNetworkPropertiesCmd : ICommand
{
}

/// <summary>
/// With ClassInterfaceType.None, no class interface is generated, so the object is reached through
/// ICommand.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
[Guid("82369C57-6436-492C-B651-6B3AA1EE43D2")]
public class ComputationNetworkPropertiesCmdClass : ComputationNetworkPropertiesCmd, ICommand
{
    /// <summary>
    /// Enabled and Checked are getters only, so managed code can read this state but cannot change
    /// it through this class.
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

    /// <summary>
    /// The HelpContextID is an int, and it goes together with HelpFile.
    /// </summary>
    public virtual extern int HelpContextID
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    /// <summary>
    /// Bitmap is an OLE_HANDLE carried as an int; it is a handle to an image held on the COM side,
    /// not the image data itself.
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
    /// The hook is marshaled as IDispatch, so the object the host passes must support late-bound
    /// dispatch.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnCreate([In] [MarshalAs(UnmanagedType.IDispatch)] object hook);

    /// <summary>
    /// OnClick takes no arguments, so the command acts on whatever context it received in OnCreate.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnClick();
}
}
