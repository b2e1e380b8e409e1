/*
 * Declares one COM method that returns the value for a requested esriSurveyObservationType as a
 * VARIANT, boxed into object, so callers must test or cast its type.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x100), InterfaceType((short) 1), Guid("C037C572-0D2E-4D71-9D89-BE7490E15C94")]
    public interface ISurveyObjectDevice
    {
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        object get_ObservationValue([In] esriSurveyObservationType eObsType);
    }
}
