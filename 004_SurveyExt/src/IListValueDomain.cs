/*
 * Declares an imported COM interface that extends IValueDomain and adds code/text lookups.
 * GetFirstCode and GetNextCode pass a code VARIANT by reference, so one variable can be carried
 * from the first call into later ones. Vtable slots follow declaration order.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("5075F8C7-A53B-11D4-BA77-144918000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IListValueDomain : IValueDomain
    {
        /// <summary>
        /// The new keyword redeclares members that IValueDomain also declares. Calls through this
        /// interface then use the slots listed here, so their position must stay as written.
        /// </summary>
        [DispId(1610678272)]
        new string FormatTip { [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        [DispId(1610678273)]
        new int VarType { get; }
        
        /// <summary>
        /// MarshalAs Struct marshals object as a VARIANT. With In and Out together, a new Code
        /// value written by the callee comes back to the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFirstCode([MarshalAs(UnmanagedType.Struct)] [In()] object StartCode, [MarshalAs(UnmanagedType.BStr)] [In()] string StartText, [MarshalAs(UnmanagedType.BStr)] [In()] string EndText, [In()] bool UseWildcard, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object Code);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNextCode([MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object Code);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetText([MarshalAs(UnmanagedType.Struct)] [In()] object Code);
        
        bool CodeValid([MarshalAs(UnmanagedType.Struct)] [In()] object Code);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        string Next([MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object Code);
        
        void Reset();

        /// <summary>
        /// These redeclared base members sit after the methods, and their place in this list sets
        /// their slot.
        /// </summary>
        [DispId(1610743810)]
        new int Count { get; }

        [DispId(1610743811)]
        new bool DomainFixed { get; }
    }
}
