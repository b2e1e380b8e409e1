/*
 * Declares one read-only COM property that returns an object name as a BSTR, converted to a
 * managed string by the interop layer.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x100), Guid("5E5EFD89-C81B-4DD3-BD8F-C5890B498D63"), InterfaceType((short) 1)]
    public interface ISurveyObjectName
    {
        [DispId(1610678272)]
        string ObjectName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
