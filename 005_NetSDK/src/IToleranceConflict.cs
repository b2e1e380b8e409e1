/*
 * Describes one tolerance conflict over COM: GetConflictData and PutConflictData exchange the same
 * three values, the SPID, the ClassID and a survey dataset, and Position holds the conflict's
 * location as an IPoint.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using ESRI.ArcGIS.Geometry;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("6E01C56A-C5C1-43BB-B088-CB04ACF22514")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IToleranceConflict
    {
        /// <summary>
        /// SPID and ClassID come back through ref while the dataset is the return value, so one
        /// call yields all three outputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.SurveyExt.ISurveyDataset GetConflictData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int SPID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int ClassID);

        /// <summary>
        /// Here the same three values are plain inputs, in the order SPID, ClassID, dataset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
        void PutConflictData([System.Runtime.InteropServices.In] int SPID, [System.Runtime.InteropServices.In] int ClassID, [System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyDataset SDS);

        [System.Runtime.InteropServices.DispId(1610678274)]
        IPoint Position { [return: MarshalAs(UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.Interface)] set; }

    }
}
