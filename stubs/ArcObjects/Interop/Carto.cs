// Stand-in for the ArcGIS ESRI.ArcGIS.Carto library, written from the callers in this project.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
    public interface IAnnotateLayerProperties { }
    public interface IAnnotateLayerPropertiesCollection { }
    public interface IAnnotateLayerTransformationProperties { }
    public interface IAnnotateProperties { }
    public interface IAnnotationExpressionEngine { }
    public interface IBasicOverposterLayerProperties { }
    public interface ICompositeLayer { }
    public interface IContextAnalyzer
    {
        void GetContextMenu(object contextObject, out UID clsidMenu);
    }
    public interface IEnumLayer { }
    public interface IFeatureIDSet { }
    public interface IFeatureRenderer { }
    public interface IIdentifyObj { }
    public interface IInvalidArea { }
    public interface ILabelEngineLayerProperties { }
    [Guid("BDA426B2-A692-11D2-A300-080009B6F22B")]
    public interface ILayerEvents
    {
        void VisibilityChanged(bool a);
    }
    public interface ILayerFactory
    {
        IEnumLayer LoadLayers();
        bool get_CanCreate(object inputObject);
        IEnumLayer Create(object inputObject);
    }
    public interface ILayerInfo { }
    public interface ILegendGroup { }
    public interface ILegendInfo { }
    public interface ILegendItem { }
    public interface IMapIdentifyObject { }
    /// <summary>
    /// esriLabelWhichFeatures has no members in this stub, unlike ArcObjects, where it names which
    /// features get labels: all, visible, selected or unselected.
    /// </summary>
    public enum esriLabelWhichFeatures { }
}
