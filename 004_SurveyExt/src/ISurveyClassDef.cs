/*
 * Declares a COM interface for reading a survey class definition by position. Field entries return
 * a UID plus a scalar reference, relationship entries return a role domain plus the destination
 * definition, and there are also index entries.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("13C5EC93-5CDF-11D4-BA2E-AC5866000000"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISurveyClassDef
    {
        /// <summary>
        /// The ref parameter is marked both In and Out, so the caller's reference is sent to the
        /// native side, and whatever the native side writes back replaces it on return.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        UID GetFieldSR([In] int Index, [In, MarshalAs(UnmanagedType.Interface), Out] ref IScalarReference ScalarReference);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IRoleDomain GetRel([In] int Index, [In, MarshalAs(UnmanagedType.Interface), Out] ref ISurveyClassDef DestSurveyClassDef);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        IIndex get_Index([In] int Pos);
    }
}
