// Stand-in for the ArcObjects esriSystem library (ArcGIS is not on these machines), written from the callers in this project.
namespace ESRI.ArcGIS.esriSystem
{
    public interface UID { object Value { get; set; } }
    /// <summary>Identifies a component by its ProgID.</summary>
    public class UIDClass : UID { public object Value { get; set; } }
    public interface IClone { IClone Clone(); }
    public enum esriExtensionState { esriESEnabled = 1, esriESDisabled = 2, esriESUnavailable = 4 }
    public interface IArray { }
    public interface IExtension { void Startup(ref object initializationData); void Shutdown(); }
    public interface IExtensionConfig { esriExtensionState State { get; set; } }
    public interface IStatusBar { }
    public interface IStepProgressor { int MinRange { get; set; } int MaxRange { get; set; } int Position { get; set; } string Message { get; set; } }
    public interface ITrackCancel { }
}
