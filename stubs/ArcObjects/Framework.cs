// Stand-in for the ArcObjects Framework, ArcMapUI and SystemUI libraries (ArcMap is not on these machines),
// written from the callers in this project. The host program (stubs/ArcMap) supplies the application.
using System;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.SystemUI
{
    public interface ICommand
    {
        void OnCreate(object hook);
        void OnClick();
    }
    public interface ITool
    {
        void OnMouseDown(int button, int shift, int x, int y);
        void OnMouseMove(int button, int shift, int x, int y);
        void OnMouseUp(int button, int shift, int x, int y);
        void OnDblClick();
        void OnKeyDown(int keyCode, int shift);
        void OnKeyUp(int keyCode, int shift);
        bool OnContextMenu(int x, int y);
        void Refresh(int hdc);
        bool Deactivate();
    }
}

namespace ESRI.ArcGIS.Framework
{
    public interface IDocument { }
    public interface ICommandItem { string Caption { get; } }
    public interface IApplication
    {
        IDocument Document { get; }
        IStatusBar StatusBar { get; }
        ICommandItem CurrentTool { get; set; }
        IExtension FindExtensionByCLSID(UID extensionCLSID);
    }
    public enum esriProgressAnimationTypes { esriProgressSpiral = 0, esriDownloadFile = 1, esriProgressGlobe = 2 }
    public interface IProgressDialog2
    {
        string Title { get; set; }
        string Description { get; set; }
        bool CancelEnabled { get; set; }
        esriProgressAnimationTypes Animation { get; set; }
        void ShowDialog();
        void HideDialog();
    }
    public interface IProgressDialogFactory { IStepProgressor Create(ITrackCancel trackCancel, int parentHWND); }

    /// <summary>A progress dialog that writes its title, description and messages to the console.</summary>
    public class ProgressDialogFactoryClass : IProgressDialogFactory
    {
        public IStepProgressor Create(ITrackCancel trackCancel, int parentHWND) { return new ConsoleProgressDialog(); }
    }
    class ConsoleProgressDialog : IProgressDialog2, IStepProgressor
    {
        string message;
        public string Title { get; set; }
        public string Description { get; set; }
        public bool CancelEnabled { get; set; }
        public esriProgressAnimationTypes Animation { get; set; }
        public void ShowDialog() { Console.WriteLine("[progress] " + Title + ": " + Description); }
        public void HideDialog() { Console.WriteLine("[progress] " + Title + ": done"); }
        public int MinRange { get; set; }
        public int MaxRange { get; set; }
        public int Position { get; set; }
        public string Message { get { return message; } set { if (value != message) Console.WriteLine("[progress] " + value); message = value; } }
    }
}

namespace ESRI.ArcGIS.ArcMapUI
{
    public interface IMxDocument { ESRI.ArcGIS.Carto.IMap FocusMap { get; } object SelectedItem { get; set; } }
}
// Named only in using lines of this project: a namespace needs a type to be seen.
namespace ESRI.ArcGIS.Controls { public static class ControlsLibrary { } }
namespace ESRI.ArcGIS.Location { public static class LocationLibrary { } }
