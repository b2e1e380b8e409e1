/*
 * Declares an imported COM interface over a set of integer IDs. Calls go through its IUnknown
 * vtable in declaration order, so members must not be reordered, and none may be inserted or
 * removed before others.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("D9C04C61-314E-11D4-BC20-204C4F4F5020")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IIDSet
    {
        [DispId(1610678272)]
        int CacheSize { get; [param: In()] set; }
        
        /// <summary>
        /// IndexerName compiles this indexer as a property named QueryString to match the COM
        /// member. C# callers still write set[maxSize], and the string comes back as a BSTR.
        /// </summary>
        [DispId(1610678274)]
        [IndexerName("QueryString")]
        string this[[In()] int lMaxStringSize] { [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        [DispId(1610678275)]
        ESRI.ArcGIS.Geodatabase.IEnumIDs IDs { [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        [DispId(1610678276)]
        int Count { get; }
        
        /// <summary>
        /// Takes the ID by value and returns a bool.
        /// </summary>
        bool AddID([In()] int ID);
        
        void RemoveID([In()] int ID);
        
        void AddOIDsByFilter([MarshalAs(UnmanagedType.Interface)] [In()] ISurveyClass Class, [MarshalAs(UnmanagedType.Interface)] [In()] ISurveyObjectFilter Filter);
    }
}
