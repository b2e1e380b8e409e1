/*
 * Declares a read-only COM view of one grid row that pairs a survey object's ID and its class ID
 * with the matching interface pointers.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x100), Guid("C8D7B3EE-28FF-4D7C-8F7B-04548C0518BC"), InterfaceType((short) 1)]
    public interface ISurveyObjectGridRow
    {
        [DispId(1610678272)]
        int SurveyObjectID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610678273)]
        int SurveyClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Interface-typed getters return a runtime callable wrapper over the native object rather
        /// than a managed copy.
        /// </summary>
        [DispId(1610678274)]
        ISurveyObject SurveyObject { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610678275)]
        ISurveyClass SurveyClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
