// Stand-in for the ArcGIS ESRI.ArcGIS.esriSystem library, written from the callers in this project.
using System;

namespace ESRI.ArcGIS.esriSystem
{
    public interface IEnumBSTR { }
    public interface IEnumName { }
    public interface IFileNames { }
    public interface IName { }
    public interface IPersist
    {
        void GetClassID(out Guid pClassID);
    }
    public interface IPersistStream
    {
        void GetClassID(out Guid pClassID);
    }
    public interface IPropertySet { }
    public interface IPropertySupport { }
    public interface IStream { }
    public interface ISupportErrorInfo { }
    /// <summary>
    /// Empty in this stub, while the ArcObjects WKSPoint carries X and Y doubles.
    /// </summary>
    public struct WKSPoint { }
    public struct WKSPointZ { }
    public struct _ULARGE_INTEGER { }
    public enum esriDrawPhase { }
    public enum esriUnits { }
}
