/*
 * Binds to a creatable COM control that works with named properties. AddProperty takes a name, a
 * value domain, a value and a nullability flag and returns an integer. get_Value and get_Text take
 * their index as a VARIANT, so the index can be any value the COM object accepts.
 */
using System;
using stdole;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
  [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces("ESRI.ArcGIS.SurveyExt.IPropertyEditEvents\0\0")]
  [Guid("b53948d7-a9e6-11d4-ba7c-fad3d6000000")]
  [ComImport]
  public class PropertyEditClass : IPropertyEdit, PropertyEdit, IPropertyEditEvents_Event
  {
    /// <summary>
    /// DispId -512 is the standard COM Font property id; the flags mark it as bindable and make it
    /// ask the container before an edit.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
    [DispId(-512)]
    public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] IFontDisp Font);

    [DispId(16)]
    public virtual extern int AddProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] IValueDomain Domain, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In] bool IsNullable);

    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(18)]
    public virtual extern object get_Value([In, MarshalAs(UnmanagedType.Struct)] object Index);

    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(19)]
    public virtual extern string get_Text([In, MarshalAs(UnmanagedType.Struct)] object Index);

    [DispId(20)]
    public virtual extern void Clear();

    [DispId(21)]
    public virtual extern bool IsBeingEdited();
      /// <summary>
      /// Both events are wired to the COM source interface named in ComSourceInterfaces, so the
      /// handlers are called back from the COM object.
      /// </summary>
      public virtual extern event IPropertyEditEvents_PropertyModifiedEventHandler PropertyModified;
      public virtual extern event IPropertyEditEvents_ValidatePropertyEventHandler ValidateProperty;
  }
}
