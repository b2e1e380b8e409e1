/*
 * Wraps a COM control that shows a survey object's identifying fields as text and raises events
 * back into .NET. It is set up from either a class or an object, configured per class and per
 * field with AddClass and SetFieldDef, and read back through the get_ methods. The four events
 * arrive through the source interface named in ComSourceInterfaces.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a CoClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.Guid("01CFDD83-A019-11D4-BA62-E41870000000")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.SurveyExt.ISurveyObjectIdentEvents\0\0")]
    public class SurveyObjectIdentClass : ISurveyObjectIdent, SurveyObjectIdent, ISurveyObjectIdentEvents_Event
    {
        /// <summary>
        /// DispId -512 is the standard stock Font property id. The Bindable and RequestEdit flags
        /// mark the property as one that notifies its container and asks its permission before
        /// changing, and the let_ prefix marks a by-value property put.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(-512)]
        public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Font);

        /// <summary>
        /// InitByClass and InitByObject are two separate entry points, one taking a survey class
        /// and the other a survey object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void InitByClass([In, MarshalAs(UnmanagedType.Interface)] ISurveyClass Class);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void InitByObject([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void Clear();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void RefreshText();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void AddClass([In, MarshalAs(UnmanagedType.Interface)] ISurveyClass Class, [In] int FieldCount, [In] bool UseAliasName, [In] FieldStyleSettings Style);

        /// <summary>
        /// SetFieldDef and GetFieldDef carry the same values: field type, custom field index and
        /// value domain. GetFieldDef returns the domain and writes the other two into its ref
        /// arguments, so C# callers must pass initialized variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void SetFieldDef([In, MarshalAs(UnmanagedType.Interface)] ISurveyClass Class, [In] int FieldIdx, [In] FieldTypeSettings FieldType, [In] int CustomFieldIdx, [In, MarshalAs(UnmanagedType.Interface)] IValueDomain Domain, [In] FieldStyleSettings Style);

        /// <summary>
        /// GetSelectedClass passes the class both in and out through a ref argument and also
        /// returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern int GetSelectedClass([In, Out, MarshalAs(UnmanagedType.Interface)] ref ISurveyClass Class);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IValueDomain GetFieldDef([In] int FieldIdx, [In, Out] ref FieldTypeSettings FieldType, [In, Out] ref int CustomFieldIdx);

        /// <summary>
        /// get_FieldText, get_FieldTextValid and get_Text are indexed COM properties exposed as
        /// methods, because C# has no parameterized properties; FieldIdx selects the field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FieldText([In] int FieldIdx);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern bool get_FieldTextValid([In] int FieldIdx);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Text([In] bool IncludeHiddenFields);
        /// <summary>
        /// These events are extern, so adding a handler connects to the COM object's event source.
        /// The ComSourceInterfaces string is a null-separated list that ends with a double null.
        /// </summary>
        public virtual extern event ISurveyObjectIdentEvents_ClassSelectionChangedEventHandler ClassSelectionChanged;
        public virtual extern event ISurveyObjectIdentEvents_FieldChangedEventHandler FieldChanged;
        public virtual extern event ISurveyObjectIdentEvents_EnterFocusEventHandler EnterFocus;
        public virtual extern event ISurveyObjectIdentEvents_KillFocusEventHandler KillFocus;
    }
}
