/*
 * Declares .NET-only delegate types and an imported IUnknown-based COM interface with two
 * parameterless methods. The DataSourceChanged and DrawingPropsChanged delegates share those
 * methods' names and empty parameter lists.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of the COM type information exported from
    /// the assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerEvents_VisibilityChangedEventHandler([In()] bool currentState);

    [ComVisible(false)]
    public delegate void ILayerEventsEx_DataSourceChangedEventHandler();

    [ComVisible(false)]
    public delegate void ILayerEventsEx_DrawingPropsChangedEventHandler();




    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("3B61F4E1-8829-11D4-BA53-02A839000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILayerEventsEx
    {

        void DrawingPropsChanged();

        void DataSourceChanged();
    }
}
