/*
 * Declares a dual COM interface for a field identification component. It is initialized from a
 * survey class or from one survey object. Field definitions are then set per class and field index
 * with type settings, a custom field index, an optional value domain and a style. It is read back
 * through per-field text, per-field validity and a combined text string. GetFieldDef returns a
 * field's definition partly through ref parameters.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x1040 sets the dual and dispatchable flags and no InterfaceType is given, so
    /// the interface defaults to dual: reachable through the vtable in declaration order and
    /// through IDispatch by the DispIds shown.
    /// </summary>
    [ComImport, Guid("01CFDD7F-A019-11D4-BA62-E41870000000"), TypeLibType((short) 0x1040)]
    public interface ISurveyObjectIdent
    {
        /// <summary>
        /// The let_ prefix marks a by-value property put; the font is passed as a stdole.IFontDisp
        /// pointer and no getter is declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512), TypeLibFunc((short) 12)]
        void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Font);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        void InitByClass([In, MarshalAs(UnmanagedType.Interface)] ISurveyClass Class);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        void InitByObject([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        void RefreshText();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void AddClass([In, MarshalAs(UnmanagedType.Interface)] ISurveyClass Class, [In] int FieldCount, [In] bool UseAliasName, [In] FieldStyleSettings Style);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        void SetFieldDef([In, MarshalAs(UnmanagedType.Interface)] ISurveyClass Class, [In] int FieldIdx, [In] FieldTypeSettings FieldType, [In] int CustomFieldIdx, [In, MarshalAs(UnmanagedType.Interface)] IValueDomain Domain, [In] FieldStyleSettings Style);
        /// <summary>
        /// Class is an [In, Out] ref: the caller passes a reference, possibly null, and receives
        /// whatever class the native side writes back, in addition to the integer return value.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        int GetSelectedClass([In, Out, MarshalAs(UnmanagedType.Interface)] ref ISurveyClass Class);
        /// <summary>
        /// The domain is the return value, while FieldType and CustomFieldIdx come back through
        /// ref, so both must hold a value before the call, as C# requires for ref arguments.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        IValueDomain GetFieldDef([In] int FieldIdx, [In, Out] ref FieldTypeSettings FieldType, [In, Out] ref int CustomFieldIdx);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x19)]
        string get_FieldText([In] int FieldIdx);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a), SpecialName]
        bool get_FieldTextValid([In] int FieldIdx);
        /// <summary>
        /// IncludeHiddenFields decides whether hidden fields contribute to the returned text.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1e), SpecialName]
        string get_Text([In] bool IncludeHiddenFields);
    }
}
