/*
 * Declares a mutable COM collection of survey objects. Objects are added, removed or cleared one
 * call at a time. They are read back as enumerators over all objects, over one
 * esriSurveyObjectType through the ObjectsByType indexer, or over one survey class.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x100), Guid("E75C3001-CDBA-11D4-BAA2-609773000000"), InterfaceType((short) 1)]
    public interface ISurveyObjectSet
    {
        [DispId(1610678272)]
        IEnumSurveyObject Objects { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// IndexerName gives this type-keyed indexer the COM name ObjectsByType; in C# it is used
        /// as set[type].
        /// </summary>
        [IndexerName("ObjectsByType"), DispId(1610678273)]
        IEnumSurveyObject this[[In] esriSurveyObjectType Type] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        IEnumSurveyObject get_ObjectsByClass([In, MarshalAs(UnmanagedType.Interface)] ISurveyClass Class);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddObject([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveObject([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }
}
