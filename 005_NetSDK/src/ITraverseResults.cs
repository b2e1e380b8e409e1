/*
 * Exposes one parameterized COM property, the standard deviation of orientation for a given setup,
 * returned as a VARIANT.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("394B21D5-6652-492F-8A49-A8FEEF2EB74A")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITraverseResults
    {
        /// <summary>
        /// SpecialName marks this as the getter of an indexed COM property, which is called here as
        /// a method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_StdDevOrientation([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup);
    }
}
