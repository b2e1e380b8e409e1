/*
 * Declares a COM filter that is built up by calls: surveys and sub-field names are added one at a
 * time, and Assign takes a second ISurveyObjectFilter as its source.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("611F9F21-BBD9-11D3-BBAC-204C4F4F5020"), TypeLibType((short) 0x100), InterfaceType((short) 1)]
    public interface ISurveyObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSurvey([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey);
        /// <summary>
        /// SubField crosses as a BSTR, so a null managed string reaches the native side as a null
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSubField([In, MarshalAs(UnmanagedType.BStr)] string SubField);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Assign([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter OtherFilter);
    }
}
