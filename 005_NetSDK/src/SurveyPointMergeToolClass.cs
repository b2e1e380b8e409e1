/*
 * Wraps a creatable COM coclass that serves as a survey point merge command under the ArcGIS
 * ICommand contract. Each property and method is an extern call that the runtime forwards to the
 * COM object, so state such as whether the command is enabled or checked lives on the COM side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
  /// <summary>
  /// No class interface is generated, so .NET code reaches the object by casting to
  /// SurveyPointMergeTool or ICommand.
  /// </summary>
  [Guid("EB35A482-7B82-41e1-A277-8FFB7B1215A9")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class SurveyPointMergeToolClass : SurveyPointMergeTool, ESRI.ArcGIS.SystemUI.ICommand
  {
    #region _ICommand Members
    public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// Name, Caption, Tooltip, Message, HelpFile and Category each come back as a BSTR that is
    /// converted to a .NET string.
    /// </summary>
    public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// Bitmap is an OLE_HANDLE carried in an int: a raw handle value, not a managed image.
    /// </summary>
    public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get; }

    public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    /// <summary>
    /// The hook is marshaled as IDispatch, so any object passed here must be reachable through COM
    /// automation.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnClick();
    #endregion
  }
}
