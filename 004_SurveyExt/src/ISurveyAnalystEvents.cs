/*
 * Declares a one-method COM callback interface for a network-survey change notification, plus a
 * matching parameterless delegate that managed subscribers can use as the handler type.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4D160C1B-04EC-4BE0-9CC6-3494F1BDC8DE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyAnalystEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NetworkSurveyChanged();
    }

    [ComVisible(false)]
    public delegate void ISurveyAnalystEvents_NetworkSurveyChangedEventHandler();
}
