/*
 * Declares the outgoing event dispinterface of the identification component, plus one managed
 * delegate per event, so .NET code can subscribe to class selection, field and focus changes.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 2 makes this a pure dispinterface: the source fires events through
    /// IDispatch::Invoke by DispIds 1 to 4, so those numbers, not declaration order, must match the
    /// source.
    /// </summary>
    [InterfaceType((short) 2), Guid("01CFDD81-A019-11D4-BA62-E41870000000"), TypeLibType((short) 0x1010), ComImport]
    public interface ISurveyObjectIdentEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void ClassSelectionChanged();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void FieldChanged([In] int FieldIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void EnterFocus();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void KillFocus();
    }
     /// <summary>
     /// The delegates are hidden from COM, and each mirrors the signature of one event method; only
     /// FieldChanged carries an argument, the index of the changed field.
     /// </summary>
     [ComVisible(false)]
    public delegate void ISurveyObjectIdentEvents_ClassSelectionChangedEventHandler();
     [ComVisible(false)]
    public delegate void ISurveyObjectIdentEvents_EnterFocusEventHandler();
     [ComVisible(false)]
    public delegate void ISurveyObjectIdentEvents_FieldChangedEventHandler([In] int FieldIndex);
     [ComVisible(false)]
    public delegate void ISurveyObjectIdentEvents_KillFocusEventHandler();
}
