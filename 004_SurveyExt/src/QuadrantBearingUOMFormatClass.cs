/*
 * Binds to a creatable COM unit-of-measure format class that converts between doubles and text and
 * keeps a ratio for each sub-field index. Each call is forwarded to the COM object.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("238fac14-9dd7-11d5-9943-00105a904f94")]
  public class QuadrantBearingUOMFormatClass : QuadrantBearingUOMFormat, ISimpleUOMFormat, IUOMFormat
  {
    /// <summary>
    /// This setter and the getter below are the two halves of one indexed property, split into
    /// methods and keyed by an integer index.
    /// </summary>
    public virtual extern void set_SubFieldUnitsPerMasterUnit([In] int Index, [In] double Value);

    public virtual extern double get_SubFieldUnitsPerMasterUnit([In] int Index);

    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string ToString([In] double Number, [In] int Precision);

    /// <summary>
    /// Success is passed by reference so the caller learns whether parsing worked as well as
    /// getting the number.
    /// </summary>
    public virtual extern double ToNumber([In, MarshalAs(UnmanagedType.BStr)] string String, [In, Out] ref bool Success);

    public virtual extern double ShortTermToNumber([MarshalAs(UnmanagedType.BStr), In] string String, [Out, In] ref bool Success);

    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IUOMFormat Clone();

    public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IUOMFormat OtherFormat);
  }
}
