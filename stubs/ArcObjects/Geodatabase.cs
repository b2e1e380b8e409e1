// Stand-in for the ArcObjects Geodatabase library (ArcGIS is not on these machines), written from the callers in this project.
// Feature classes are shapefiles (see DataSourcesFile.cs); spatial filters hand on to NetTopologySuite.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
    public enum esriFieldType { esriFieldTypeSmallInteger = 0, esriFieldTypeInteger = 1, esriFieldTypeSingle = 2, esriFieldTypeDouble = 3, esriFieldTypeString = 4, esriFieldTypeDate = 5, esriFieldTypeOID = 6, esriFieldTypeGeometry = 7 }
    public enum esriFeatureType { esriFTSimple = 1 }
    public enum esriSpatialRelEnum { esriSpatialRelUndefined = 0, esriSpatialRelIntersects = 1, esriSpatialRelEnvelopeIntersects = 2, esriSpatialRelIndexIntersects = 3, esriSpatialRelTouches = 4, esriSpatialRelOverlaps = 5, esriSpatialRelCrosses = 6, esriSpatialRelWithin = 7, esriSpatialRelContains = 8 }

    public interface IGeometryDef { esriGeometryType GeometryType { get; } bool HasM { get; } bool HasZ { get; } ISpatialReference SpatialReference { get; } }
    public interface IGeometryDefEdit : IGeometryDef { new esriGeometryType GeometryType { get; set; } new bool HasM { get; set; } new bool HasZ { get; set; } new ISpatialReference SpatialReference { get; set; } }
    public class GeometryDefClass : IGeometryDefEdit
    {
        public esriGeometryType GeometryType { get; set; }
        public bool HasM { get; set; }
        public bool HasZ { get; set; }
        public ISpatialReference SpatialReference { get; set; }
    }
    public interface IField { string Name { get; } string AliasName { get; } esriFieldType Type { get; } IGeometryDef GeometryDef { get; } bool IsNullable { get; } bool Required { get; } }
    public interface IFieldEdit : IField
    {
        new string Name { get; set; }
        new string AliasName { get; set; }
        new esriFieldType Type { get; set; }
        new IGeometryDef GeometryDef { get; set; }
        new bool IsNullable { get; set; }
        new bool Required { get; set; }
    }
    public class FieldClass : IFieldEdit
    {
        public string Name { get; set; }
        public string AliasName { get; set; }
        public esriFieldType Type { get; set; }
        public IGeometryDef GeometryDef { get; set; }
        public bool IsNullable { get; set; } = true;
        public bool Required { get; set; }
    }
    public interface IFields { int FieldCount { get; } IField get_Field(int index); int FindField(string name); }
    public interface IFieldsEdit : IFields { void AddField(IField field); }
    public class FieldsClass : IFieldsEdit
    {
        internal readonly List<IField> List = new List<IField>();
        public int FieldCount { get { return List.Count; } }
        public IField get_Field(int index) { return List[index]; }
        public int FindField(string name) { return List.FindIndex(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase)); }
        public void AddField(IField field) { List.Add(field); }
    }

    public interface IQueryFilter { string WhereClause { get; set; } }
    public interface ISpatialFilter : IQueryFilter { IGeometry Geometry { get; set; } string GeometryField { get; set; } esriSpatialRelEnum SpatialRel { get; set; } }
    /// <summary>A spatial filter; its where clause takes comparisons of a field with a number joined by AND, such as "FID &lt;&gt; 3".</summary>
    public class SpatialFilterClass : ISpatialFilter
    {
        public string WhereClause { get; set; }
        public IGeometry Geometry { get; set; }
        public string GeometryField { get; set; }
        public esriSpatialRelEnum SpatialRel { get; set; }

        internal static bool Matches(IQueryFilter filter, IFeature feature)
        {
            if (filter == null) return true;
            if (!string.IsNullOrEmpty(filter.WhereClause) && !Where(filter.WhereClause, feature)) return false;
            var sf = filter as ISpatialFilter;
            // GeometryField is not read: the relation is always tested against feature.Shape,
            // whereas ArcObjects tests the field that the filter names.
            if (sf == null || sf.Geometry == null) return true;
            var shape = feature.Shape;
            if (shape == null || shape.IsEmpty) return false;
            var q = (IRelationalOperator)sf.Geometry;
            switch (sf.SpatialRel)
            {
                case esriSpatialRelEnum.esriSpatialRelContains: return q.Contains(shape);
                case esriSpatialRelEnum.esriSpatialRelWithin: return q.Within(shape);
                case esriSpatialRelEnum.esriSpatialRelCrosses: return q.Crosses(shape);
                case esriSpatialRelEnum.esriSpatialRelOverlaps: return q.Overlaps(shape);
                case esriSpatialRelEnum.esriSpatialRelTouches: return q.Touches(shape);
                case esriSpatialRelEnum.esriSpatialRelEnvelopeIntersects:
                case esriSpatialRelEnum.esriSpatialRelIndexIntersects:
                    return !((IRelationalOperator)sf.Geometry.Envelope).Disjoint(shape.Envelope);
                default: return !q.Disjoint(shape);
            }
        }
        /// <summary>
        /// Each term must compare one field with a number (an optional minus sign, then digits and
        /// dots), and terms can be joined only by AND. Any other clause throws ArgumentException,
        /// whereas ArcObjects passes the whole SQL clause to the data source.
        /// </summary>
        static bool Where(string clause, IFeature feature)
        {
            foreach (var term in Regex.Split(clause, @"\s+AND\s+", RegexOptions.IgnoreCase))
            {
                var m = Regex.Match(term.Trim(), @"^""?(\w+)""?\s*(<>|!=|<=|>=|=|<|>)\s*(-?[\d.]+)$");
                if (!m.Success) throw new ArgumentException("Unsupported where clause: " + clause);
                int i = feature.Fields.FindField(m.Groups[1].Value);
                if (i < 0) throw new ArgumentException("No field " + m.Groups[1].Value);
                double v = Convert.ToDouble(feature.get_Value(i)), n = double.Parse(m.Groups[3].Value, System.Globalization.CultureInfo.InvariantCulture);
                bool ok;
                switch (m.Groups[2].Value)
                {
                    case "<>": case "!=": ok = v != n; break;
                    case "<=": ok = v <= n; break;
                    case ">=": ok = v >= n; break;
                    case "<": ok = v < n; break;
                    case ">": ok = v > n; break;
                    default: ok = v == n; break;
                }
                if (!ok) return false;
            }
            return true;
        }
    }

    public interface IWorkspace { string PathName { get; } }
    public interface IWorkspaceFactory { IWorkspace OpenFromFile(string fileName, int hWnd); }
    public interface IFeatureWorkspace
    {
        IFeatureClass OpenFeatureClass(string name);
        IFeatureClass CreateFeatureClass(string name, IFields fields, UID CLSID, UID EXTCLSID, esriFeatureType featureType, string shapeFieldName, string configKeyword);
    }
    public interface IDataset { string Name { get; } IWorkspace Workspace { get; } void Delete(); }
    public interface IGeoDataset { IEnvelope Extent { get; } ISpatialReference SpatialReference { get; } }
    public interface IFeatureBuffer { IGeometry Shape { get; set; } object get_Value(int index); void set_Value(int index, object value); IFields Fields { get; } }
    public interface IFeature : IFeatureBuffer
    {
        int OID { get; }
        IGeometry ShapeCopy { get; }
        IEnvelope Extent { get; }
        void Store();
    }
    public interface IFeatureCursor { IFeature NextFeature(); object InsertFeature(IFeatureBuffer buffer); void Flush(); }
    public interface IFeatureClass
    {
        string AliasName { get; }
        string ShapeFieldName { get; }
        esriGeometryType ShapeType { get; }
        IFields Fields { get; }
        int FeatureCount(IQueryFilter filter);
        IFeatureCursor Search(IQueryFilter filter, bool recycling);
        IFeatureCursor Update(IQueryFilter filter, bool recycling);
        IFeatureCursor Insert(bool useBuffering);
        IFeatureBuffer CreateFeatureBuffer();
        IFeature GetFeature(int ID);
    }
}
