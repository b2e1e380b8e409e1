/*
 * Binds to a creatable COM class that holds point setups by integer index. Insert places a setup
 * at Index, Remove drops one entry and RemoveAll drops all of them.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("9914dd04-0ffa-11d5-ac89-000000000000")]
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  public class PointSetupContainerClass : PointSetupContainer, IPointSetupContainer
  {
    public virtual extern void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IPointSetup PointSetup);

    public virtual extern void Remove([In] int Index);

    public virtual extern void RemoveAll();
  }
}
