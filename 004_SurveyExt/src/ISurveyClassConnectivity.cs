/*
 * Declares the COM interface that records which survey classes a class may connect to, and under
 * what role domain. Relations can be listed per object type through the ClassRels indexer. Each
 * related class carries an IRoleDomain, which can be read, replaced, added together with the
 * class, or removed along with it.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1FA19621-8DA1-11D4-BA59-744074000000"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyClassConnectivity
    {
        [IndexerName("ClassRels")]
        [DispId(0x60010000)]
        IEnumSurveyClassRel this[[In] esriSurveyObjectType Type] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// get_RoleDomain and set_RoleDomain are the two accessors of a property keyed by class. C#
        /// cannot declare a named property with an argument, so they appear as SpecialName methods,
        /// and they must stay adjacent in this order to keep their vtable slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRoleDomain get_RoleDomain([In, MarshalAs(UnmanagedType.Interface)] ISurveyClass Class);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_RoleDomain([MarshalAs(UnmanagedType.Interface), In] ISurveyClass Class, [MarshalAs(UnmanagedType.Interface), In] IRoleDomain RoleDomain);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([MarshalAs(UnmanagedType.Interface), In] ISurveyClass Class, [MarshalAs(UnmanagedType.Interface), In] IRoleDomain RoleDomain);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.Interface), In] ISurveyClass Class);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsRelatedClass([MarshalAs(UnmanagedType.Interface), In] ISurveyClass Class);
    }
}
