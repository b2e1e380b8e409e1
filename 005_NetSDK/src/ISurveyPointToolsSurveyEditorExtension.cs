/*
 * Declares a COM interface through which .NET code asks native survey editing code for point
 * names, points and coordinates within a target survey. Calls bind by vtable position, so the
 * three members must stay in this order. Because PreserveSig is not set, a failing HRESULT from
 * any of them is raised as an exception.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

   
    /// <summary>
    /// Interface IPointToolsSurveyEditorExtension 
    /// GUID: B5E793E7-1321-11D5-BAE9-C8AA62000000
    /// </summary>
    [ 
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
    System.Runtime.InteropServices.Guid("B5E793E7-1321-11D5-BAE9-C8AA62000000")
    ]
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPointToolsSurveyEditorExtension
    {
        /// <summary>
        /// CheckUnusedPrev is marshaled as a VARIANT_BOOL, and the name comes back as a BSTR
        /// converted to a .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string NextPointName(
                        [In]bool CheckUnusedPrev,
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurvey TargetSurvey);
        
        /// <summary>
        /// Takes the same two arguments as NextPointName but returns a point interface instead of a
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.SurveyExt.ISurveyPoint NextPoint(
                        [In]bool CheckUnusedPrev,
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurvey TargetSurvey);
        
        /// <summary>
        /// Arguments go in the order point, target survey, then the computation to exclude, and the
        /// result is a coordinate interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.SurveyExt.ICoordinate ManageSurveyPoint(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyPoint SurveyPoint,
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurvey TargetSurvey, 
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.IComputation ExcludedComputation);
        
    };
    
}
