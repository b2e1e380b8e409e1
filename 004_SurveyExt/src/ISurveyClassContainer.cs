/*
 * Declares a COM interface for looking up survey classes in a container. A class can be found by
 * object type plus position through the SurveyClass indexer, by ID, or by name, and the container
 * can also give a per-type count or enumerator.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1B333880-AE40-11D3-BBA7-204C4F4F5020"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyClassContainer
    {
        [IndexerName("SurveyClass")]
        [DispId(0x60010000)]
        ISurveyClass this[[In] esriSurveyObjectType Type, [In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// These get_ methods are read-only parameterized property accessors, shown as SpecialName
        /// methods because C# has no named indexed properties. Each takes its key as an in-only
        /// argument, and the name lookup passes its name as a BSTR.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISurveyClass get_SurveyClassByID([In] int ID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        ISurveyClass get_SurveyClassByName([MarshalAs(UnmanagedType.BStr), In] string Name);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_SurveyClassCount([In] esriSurveyObjectType Type);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        IEnumSurveyClass get_SurveyClasses([In] esriSurveyObjectType Type);
    }
}
