/*
 * Handles units of measure in three contexts named DB, UI and SI: three getters return the
 * IScalarReference unit for a context, and three converters move a VARIANT value between contexts.
 * The DB side is addressed by a survey object plus a field ID, while the UI and SI sides are
 * addressed by an esriSurveyUOMType alone.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using System.Runtime.InteropServices;

    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("089B76E1-9EEA-11D5-9948-00105A904F94")]
    public interface IUnitManager
    {
        /// <summary>
        /// The unit comes from one field of one survey object, so both must be supplied together.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.SurveyExt.IScalarReference GetUnitFromDB(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObject SurveyObject, 
            [System.Runtime.InteropServices.In] int FieldID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.SurveyExt.IScalarReference GetUnitFromUI(
            [System.Runtime.InteropServices.In] ESRI.ArcGIS.SurveyExt.esriSurveyUOMType Type);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.SurveyExt.IScalarReference GetUnitFromSI(
            [System.Runtime.InteropServices.In] ESRI.ArcGIS.SurveyExt.esriSurveyUOMType Type);
        /// <summary>
        /// Value is an in/out VARIANT converted in place: it must hold the input before the call
        /// and holds the result afterwards. Type has no In attribute, but as a value type it still
        /// only travels inward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConvertDB2UI(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObject SurveyObject, 
            [System.Runtime.InteropServices.In] int FieldID, 
            ESRI.ArcGIS.SurveyExt.esriSurveyUOMType Type,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] ref object Value, 
            [System.Runtime.InteropServices.In] bool Reverse);
        /// <summary>
        /// Same shape as ConvertDB2UI with SI at the other end, and the same in-place rule for
        /// Value applies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConvertDB2SI(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObject SurveyObject, 
            [System.Runtime.InteropServices.In] int FieldID, 
            ESRI.ArcGIS.SurveyExt.esriSurveyUOMType Type,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] ref object Value, 
            [System.Runtime.InteropServices.In] bool Reverse);
        /// <summary>
        /// Unlike the DB converters, source and result are separate here: the caller's SrcValue is
        /// left unchanged, ResultValue receives the converted VARIANT, and no survey object or
        /// field is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConvertUI2SI(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object SrcValue, 
            [System.Runtime.InteropServices.In] ESRI.ArcGIS.SurveyExt.esriSurveyUOMType Type,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] ref object ResultValue, 
            [System.Runtime.InteropServices.In] bool Reverse);
    }
}
