// Stand-in for ArcMap, the host of the AxialGen plug-in (ArcMap is not on these machines). It does ArcMap's part and no more:
// it opens shapefiles as layers of the focus map, loads the extension and the toolbar's items by ProgID, clicks one item,
// passes a tool the mouse events at the given map points, and prints the layers and graphic elements of the map.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;

namespace ArcMapHost
{
    /// <summary>The document: its focus map and the item selected in the table of contents.</summary>
    public class MxDocument : IMxDocument, IDocument
    {
        public MapClass Map = new MapClass();
        public IMap FocusMap { get { return Map; } }
        public object SelectedItem { get; set; }
    }

    public class StatusBar : IStatusBar { }

    /// <summary>The Spatial Analyst extension, as ArcMap lists it (its raster operations are in the ArcObjects stand-in).</summary>
    [ProgId("esriSpatialAnalystUI.SAExtension")]
    public class SAExtension : IExtension, IExtensionConfig
    {
        public void Startup(ref object initializationData) { }
        public void Shutdown() { }
        public esriExtensionState State { get; set; } = esriExtensionState.esriESDisabled;
    }

    /// <summary>The application: document, status bar, current tool and the extensions found by ProgID.</summary>
    public class MxApplication : IApplication
    {
        public readonly MxDocument Doc = new MxDocument();
        public readonly Dictionary<string, IExtension> Extensions = new Dictionary<string, IExtension>();
        public IDocument Document { get { return Doc; } }
        public IStatusBar StatusBar { get; } = new StatusBar();
        public ICommandItem CurrentTool { get; set; }
        public IExtension FindExtensionByCLSID(UID extensionCLSID)
        {
            IExtension ext;
            return Extensions.TryGetValue(extensionCLSID.Value.ToString(), out ext) ? ext : null;
        }

        public static object CreateByProgID(string progID)
        {
            foreach (var asm in new[] { typeof(AxialGenerator.AxGenExtension).Assembly, typeof(MxApplication).Assembly })
                foreach (var t in asm.GetTypes())
                {
                    var attr = t.GetCustomAttribute<ProgIdAttribute>();
                    if (attr != null && attr.Value == progID) return Activator.CreateInstance(t);
                }
            throw new ArgumentException("No class is registered with the ProgID " + progID);
        }
    }

    public static class Program
    {
        const int Device = 10000;

        [STAThread]
        public static int Main(string[] args)
        {
            var shapefiles = args.TakeWhile(a => a.EndsWith(".shp", StringComparison.OrdinalIgnoreCase)).ToList();
            if (shapefiles.Count == 0 || args.Length == shapefiles.Count)
            {
                Console.Error.WriteLine("usage: ArcMap.exe <layer.shp> [<layer.shp> ...] <caption or ProgID> [x,y ...]");
                return 2;
            }
            string itemName = args[shapefiles.Count];
            var points = args.Skip(shapefiles.Count + 1).Select(p =>
            {
                var xy = p.Split(',');
                return (IPoint)new PointClass(double.Parse(xy[0], CultureInfo.InvariantCulture), double.Parse(xy[1], CultureInfo.InvariantCulture));
            }).ToList();

            var app = Start(shapefiles);
            var map = app.Doc.Map;
            BaseCommand command = Item(app, itemName);

            if (!command.Enabled)
                Console.WriteLine(command.Caption + " is not enabled.");
            else
            {
                Console.WriteLine("Click " + command.Caption);
                command.OnClick();
                var tool = command as ITool;
                if (tool != null)
                {
                    if (points.Count > 0) Drag(app, tool, points);
                    while (Application.OpenForms.Count > 0) Pump(50);
                    Print(map);
                    Console.WriteLine("Deactivate " + command.Caption);
                    try { tool.Deactivate(); }
                    catch (Exception ex) { Console.WriteLine("Deactivate: " + ex.GetType().Name + ": " + ex.Message); }
                }
                while (Application.OpenForms.Count > 0) Pump(50);
            }
            Print(map);
            return 0;
        }

        /// <summary>The application with the extensions loaded (AxGenExtension enabled) and the shapefiles as layers; the first is selected.</summary>
        public static MxApplication Start(IEnumerable<string> shapefiles)
        {
            var app = new MxApplication();
            object init = app;
            foreach (var progID in new[] { "AxialGenerator.AxGenExtension", "esriSpatialAnalystUI.SAExtension" })
            {
                var ext = (IExtension)MxApplication.CreateByProgID(progID);
                ext.Startup(ref init);
                app.Extensions[progID] = ext;
            }
            ((IExtensionConfig)app.Extensions["AxialGenerator.AxGenExtension"]).State = esriExtensionState.esriESEnabled;

            var map = app.Doc.Map;
            IFeatureLayer first = null;
            foreach (var shp in shapefiles)
            {
                var full = Path.GetFullPath(shp);
                var ws = (IFeatureWorkspace)new ShapefileWorkspaceFactoryClass().OpenFromFile(Path.GetDirectoryName(full), 0);
                IFeatureLayer layer = new FeatureLayerClass();
                layer.FeatureClass = ws.OpenFeatureClass(Path.GetFileNameWithoutExtension(full));
                layer.Name = Path.GetFileNameWithoutExtension(full);
                map.Layers.Add(layer);
                if (first == null) first = layer;
            }
            app.Doc.SelectedItem = first;
            IEnvelope extent = ((IGeoDataset)first.FeatureClass).Extent;
            extent.Expand(1.1, 1.1, true);
            map.Extent = extent;
            map.ScreenDisplay = new ScreenDisplayClass
            {
                DisplayTransformation = new DisplayTransformationClass { VisibleBounds = extent, DeviceFrame = new tagRECT { left = 0, top = 0, right = Device, bottom = Device } }
            };
            return app;
        }

        /// <summary>The toolbar's items created by ProgID, each given the application; returns the one named by caption or ProgID (created by ProgID if it is not on the toolbar).</summary>
        public static BaseCommand Item(MxApplication app, string itemName)
        {
            var toolbar = new AxialGenerator.AxialGenTooBar();
            Console.WriteLine("Toolbar " + toolbar.Caption);
            var items = new List<BaseCommand>();
            foreach (var progID in toolbar.Items)
            {
                var item = (BaseCommand)MxApplication.CreateByProgID(progID);
                item.OnCreate(app);
                items.Add(item);
            }
            BaseCommand command = items.FirstOrDefault(i => i.Caption == itemName || i.GetType().GetCustomAttribute<ProgIdAttribute>().Value == itemName);
            if (command == null)
            {
                command = (BaseCommand)MxApplication.CreateByProgID(itemName);
                command.OnCreate(app);
            }
            return command;
        }

        /// <summary>Mouse down at the first point, moves through the points, up at the last, pumping messages between.</summary>
        public static void Drag(MxApplication app, ITool tool, IList<IPoint> points)
        {
            var transformation = app.Doc.Map.ScreenDisplay.DisplayTransformation;
            int x, y;
            transformation.FromMapPoint(points[0], out x, out y);
            tool.OnMouseDown(1, 0, x, y);
            foreach (var p in points)
            {
                transformation.FromMapPoint(p, out x, out y);
                tool.OnMouseMove(1, 0, x, y);
                Pump(200);
            }
            tool.OnMouseUp(1, 0, x, y);
            Pump(200);
        }

        static void Print(MapClass map)
        {
            Console.WriteLine("Layers:");
            foreach (var layer in map.Layers.OfType<IFeatureLayer>())
            {
                var ds = (IDataset)layer.FeatureClass;
                Console.WriteLine("  " + layer.Name + "  " + Path.Combine(ds.Workspace.PathName, ds.Name + ".shp") + "  " + layer.FeatureClass.FeatureCount(null) + " features");
            }
            Console.WriteLine("Graphic elements:");
            foreach (var e in map.Elements)
                Console.WriteLine("  " + e.GetType().Name.Replace("Class", "") + "  " + e.Geometry);
        }

        /// <summary>Runs the Windows Forms message loop for a while, so that timers fire.</summary>
        public static void Pump(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(5); }
        }
    }
}
