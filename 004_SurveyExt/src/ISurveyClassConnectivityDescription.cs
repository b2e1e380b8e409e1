/*
 * Declares a COM interface that answers connectivity questions from class identifiers alone. It
 * takes UIDs for this object, the other object and the other extension. From these, the
 * SupportedRoles indexer returns a role domain and IsConnectable returns a bool.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5648E6A1-CAE5-11D4-BA9F-3AD8B5000000")]
    public interface ISurveyClassConnectivityDescription
    {
        [IndexerName("SupportedRoles")]
        [DispId(0x60010000)]
        IRoleDomain this[[MarshalAs(UnmanagedType.Interface), In] UID thisObj, [MarshalAs(UnmanagedType.Interface), In] UID otherObj, [MarshalAs(UnmanagedType.Interface), In] UID otherExt] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsConnectable([MarshalAs(UnmanagedType.Interface), In] UID thisObj, [MarshalAs(UnmanagedType.Interface), In] UID otherObj, [MarshalAs(UnmanagedType.Interface), In] UID otherExt);
    }
}
