/*
 * Wraps the COM survey object filter, whose extern calls build criteria by adding surveys and
 * subfield names, and which can also be given another filter.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a CoClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("BCF9D584-B91A-11D3-BBAC-204C4F4F5020")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SurveyObjectFilterClass : SurveyObjectFilter, ISurveyObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSurvey([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSubField([In, MarshalAs(UnmanagedType.BStr)] string SubField);

        /// <summary>
        /// Assign receives OtherFilter through the COM interface, so any ISurveyObjectFilter
        /// implementation can be passed as the source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter OtherFilter);
    }
}
