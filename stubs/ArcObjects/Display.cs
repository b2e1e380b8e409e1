// Stand-in for the ArcObjects Display library (ArcGIS is not on these machines), written from the callers in this project.
using System;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    public interface IColor { byte Transparency { get; set; } }
    public interface IRgbColor : IColor { int Red { get; set; } int Green { get; set; } int Blue { get; set; } }
    public class RgbColorClass : IRgbColor
    {
        public int Red { get; set; }
        public int Green { get; set; }
        public int Blue { get; set; }
        public byte Transparency { get; set; }
    }
    public interface ISymbol { }
    public interface IDisplay { }
    public interface ILineSymbol : ISymbol { double Width { get; set; } IColor Color { get; set; } }
    public interface IFillSymbol : ISymbol { IColor Color { get; set; } }
    public enum esriSimpleFillStyle { esriSFSSolid = 0, esriSFSNull = 1, esriSFSHollow = 1 }
    public interface ISimpleFillSymbol : IFillSymbol { esriSimpleFillStyle Style { get; set; } }
    public interface IMarkerSymbol : ISymbol { double Size { get; set; } IColor Color { get; set; } }
    public class CartographicLineSymbolClass : ILineSymbol { public double Width { get; set; } public IColor Color { get; set; } }
    public class SimpleFillSymbolClass : ISimpleFillSymbol { public IColor Color { get; set; } public esriSimpleFillStyle Style { get; set; } }
    public class SimpleMarkerSymbolClass : IMarkerSymbol { public double Size { get; set; } public IColor Color { get; set; } }

    public interface IDisplayTransformation
    {
        IPoint ToMapPoint(int x, int y);
        void FromMapPoint(IPoint mapPoint, out int x, out int y);
        tagRECT DeviceFrame { get; set; }
        IEnvelope VisibleBounds { get; set; }
    }
    /// <summary>Maps device pixels (origin at the top left) to map coordinates over the visible bounds.</summary>
    public class DisplayTransformationClass : IDisplayTransformation
    {
        public tagRECT DeviceFrame { get; set; }
        public IEnvelope VisibleBounds { get; set; }
        /// <summary>
        /// Scale is one map-units-per-pixel factor for both axes and nothing is rotated; the
        /// ArcObjects DisplayTransformation also has Rotation and Resolution settings, which this
        /// stub leaves out.
        /// </summary>
        double Scale { get { return Math.Max(VisibleBounds.Width / (DeviceFrame.right - DeviceFrame.left), VisibleBounds.Height / (DeviceFrame.bottom - DeviceFrame.top)); } }
        public IPoint ToMapPoint(int x, int y)
        {
            return new PointClass(VisibleBounds.XMin + (x - DeviceFrame.left + 0.5) * Scale, VisibleBounds.YMax - (y - DeviceFrame.top + 0.5) * Scale);
        }
        public void FromMapPoint(IPoint p, out int x, out int y)
        {
            x = DeviceFrame.left + (int)Math.Floor((p.X - VisibleBounds.XMin) / Scale);
            y = DeviceFrame.top + (int)Math.Floor((VisibleBounds.YMax - p.Y) / Scale);
        }
    }
    public struct tagRECT { public int left; public int top; public int right; public int bottom; }
    public interface IScreenDisplay { IDisplayTransformation DisplayTransformation { get; } }
    public class ScreenDisplayClass : IScreenDisplay { public IDisplayTransformation DisplayTransformation { get; set; } }
    /// <summary>
    /// This CancelTrackerClass has no members, so it can never report a cancel; the ArcObjects
    /// CancelTracker offers Continue and Cancel.
    /// </summary>
    public class CancelTrackerClass : ITrackCancel { }
}
