/*
 * Declares .NET-only delegate types and an imported IUnknown-based COM interface with eight
 * callbacks: window created, destroyed and refreshed, mouse move, down and up, and key down and
 * up. Each delegate matches one interface method by name and parameter list. Mouse callbacks pass
 * a button, a shift value and X and Y; key callbacks pass a key and a shift value. All arguments
 * are ints passed by value.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps these handler types out of exported COM type information, so they
    /// are usable only from .NET code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILinkConflictWindowEvents_OnWindowCreatedEventHandler();

    [ComVisible(false)]
    public delegate void ILinkConflictWindowEvents_OnWindowDestroyedEventHandler();

    [ComVisible(false)]
    public delegate void ILinkConflictWindowEvents_OnWindowRefreshedEventHandler();

    /// <summary>
    /// The three mouse delegates share this four-int signature; they differ only by the event they
    /// stand for.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILinkConflictWindowEvents_OnMouseMoveEventHandler([In()] int Button, [In()] int Shift, [In()] int X, [In()] int Y);

    [ComVisible(false)]
    public delegate void ILinkConflictWindowEvents_OnMouseDownEventHandler([In()] int Button, [In()] int Shift, [In()] int X, [In()] int Y);

    [ComVisible(false)]
    public delegate void ILinkConflictWindowEvents_OnMouseUpEventHandler([In()] int Button, [In()] int Shift, [In()] int X, [In()] int Y);

    [ComVisible(false)]
    public delegate void ILinkConflictWindowEvents_OnKeyDownEventHandler([In()] int Key, [In()] int Shift);

    [ComVisible(false)]
    public delegate void ILinkConflictWindowEvents_OnKeyUpEventHandler([In()] int Key, [In()] int Shift);


    /// <summary>
    /// Method order here fixes the vtable layout, so reordering these callbacks would misroute
    /// calls from native code.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("6C927AB7-C44A-11D4-91FF-00508B48AE82")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILinkConflictWindowEvents
    {
        
        void OnWindowCreated();
        
        void OnWindowDestroyed();
        
        void OnWindowRefreshed();
        
        void OnMouseMove([In()] int Button, [In()] int Shift, [In()] int X, [In()] int Y);
        
        void OnMouseDown([In()] int Button, [In()] int Shift, [In()] int X, [In()] int Y);
        
        void OnMouseUp([In()] int Button, [In()] int Shift, [In()] int X, [In()] int Y);
        
        void OnKeyDown([In()] int Key, [In()] int Shift);
        
        void OnKeyUp([In()] int Key, [In()] int Shift);
    }
}
