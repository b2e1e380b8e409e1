/*
 * Binds to a creatable COM class, identified by the Guid below, that implements ICommand. All
 * members are extern, so state, display text and both methods are served by the COM object.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;
namespace ESRI.ArcGIS.SurveyExt
{
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("f60860eb-5c43-11d4-ba2e-ac5866000000")]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class NewSurveyDatasetCmdClass : ICommand, NewSurveyDatasetCmd
  {
    public virtual extern bool Enabled
    {
      get;
    }

    public virtual extern bool Checked
    {
      get;
    }

    public virtual extern string Name
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    public virtual extern string Caption
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    public virtual extern string Tooltip
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    public virtual extern string Message
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    public virtual extern string HelpFile
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    public virtual extern int HelpContextID
    {
      get;
    }

    /// <summary>
    /// The handle arrives as a plain integer aliased to OLE_HANDLE; the caller gets no managed
    /// image.
    /// </summary>
    public virtual extern int Bitmap
    {
      [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
      get;
    }

    public virtual extern string Category
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// Because the hook is marshaled as IDispatch, any object passed here has to expose a COM
    /// dispatch interface.
    /// </summary>
    public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

    public virtual extern void OnClick();
  }
}
