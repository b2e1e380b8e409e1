// Stand-in for the ArcObjects DataSourcesFile and DataSourcesRaster libraries (ArcGIS is not on these machines),
// written from the callers in this project. Shapefiles are read and written through NetTopologySuite.IO.Esri.Shapefile.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using NetTopologySuite.IO.Esri;
using NetTopologySuite.IO.Esri.Dbf.Fields;
using NetTopologySuite.IO.Esri.Shapefiles.Writers;
using Nts = NetTopologySuite.Geometries;

namespace ESRI.ArcGIS.DataSourcesFile
{
    public class ShapefileWorkspaceFactory : IWorkspaceFactory
    {
        /// <summary>Opens a folder; a missing folder is refused.</summary>
        public IWorkspace OpenFromFile(string fileName, int hWnd)
        {
            // A missing folder raises DirectoryNotFoundException here, whereas ArcObjects reports
            // the failure as a COMException.
            if (!Directory.Exists(fileName)) throw new DirectoryNotFoundException("No folder " + fileName);
            return new ShapefileWorkspace(Path.GetFullPath(fileName));
        }
    }
    public class ShapefileWorkspaceFactoryClass : ShapefileWorkspaceFactory { }

    /// <summary>A folder of shapefiles. A feature class stays open (one object per file) until it is deleted.</summary>
    public class ShapefileWorkspace : IWorkspace, IFeatureWorkspace
    {
        static readonly Dictionary<string, ShapefileFeatureClass> Open = new Dictionary<string, ShapefileFeatureClass>();
        public ShapefileWorkspace(string path) { PathName = path; }
        public string PathName { get; private set; }
        string FileOf(string name) { if (name.EndsWith(".shp", StringComparison.OrdinalIgnoreCase)) name = name.Substring(0, name.Length - 4); return Path.Combine(PathName, name + ".shp"); }
        public IFeatureClass OpenFeatureClass(string name)
        {
            var file = FileOf(name);
            ShapefileFeatureClass fc;
            if (Open.TryGetValue(file, out fc)) return fc;
            if (!File.Exists(file)) throw new FileNotFoundException("No shapefile " + file);
            return Open[file] = ShapefileFeatureClass.Read(this, file);
        }
        public IFeatureClass CreateFeatureClass(string name, IFields fields, UID CLSID, UID EXTCLSID, esriFeatureType featureType, string shapeFieldName, string configKeyword)
        {
            var file = FileOf(name);
            IField shape = null;
            var attrs = new List<IField>();
            for (int i = 0; i < fields.FieldCount; i++)
            {
                var f = fields.get_Field(i);
                if (f.Type == esriFieldType.esriFieldTypeGeometry) shape = f;
                else if (f.Type != esriFieldType.esriFieldTypeOID) attrs.Add(f);
            }
            if (shape == null) throw new ArgumentException("The fields hold no geometry field.");
            var fc = new ShapefileFeatureClass(this, file, shape.GeometryDef.GeometryType, attrs) { SpatialReference = shape.GeometryDef.SpatialReference };
            fc.Save();
            return Open[file] = fc;
        }
        internal static void Forget(string file) { Open.Remove(file); }
    }

    /// <summary>A shapefile held in memory and written back on Flush and Store. Fields: FID, Shape, then the attributes in order.</summary>
    public class ShapefileFeatureClass : IFeatureClass, IDataset, IGeoDataset
    {
        readonly ShapefileWorkspace workspace;
        readonly string file;
        internal readonly FieldsClass AllFields = new FieldsClass();
        internal readonly List<ShapefileFeature> Rows = new List<ShapefileFeature>();
        public ShapefileFeatureClass(ShapefileWorkspace ws, string file, esriGeometryType type, IEnumerable<IField> attributes)
        {
            workspace = ws; this.file = file; ShapeType = type;
            AllFields.AddField(new FieldClass { Name = "FID", AliasName = "FID", Type = esriFieldType.esriFieldTypeOID });
            AllFields.AddField(new FieldClass { Name = "Shape", AliasName = "Shape", Type = esriFieldType.esriFieldTypeGeometry, GeometryDef = new GeometryDefClass { GeometryType = type } });
            foreach (var f in attributes) AllFields.AddField(f);
        }
        internal static ShapefileFeatureClass Read(ShapefileWorkspace ws, string file)
        {
            using (var reader = Shapefile.OpenRead(file))
            {
                var type = reader.ShapeType == NetTopologySuite.IO.Esri.ShapeType.Point ? esriGeometryType.esriGeometryPoint
                    : reader.ShapeType == NetTopologySuite.IO.Esri.ShapeType.MultiPoint ? esriGeometryType.esriGeometryMultipoint
                    : reader.ShapeType == NetTopologySuite.IO.Esri.ShapeType.Polygon ? esriGeometryType.esriGeometryPolygon : esriGeometryType.esriGeometryPolyline;
                var attrs = reader.Fields.Select(f => (IField)new FieldClass { Name = f.Name, AliasName = f.Name, Type = FieldType(f) }).ToList();
                var fc = new ShapefileFeatureClass(ws, file, type, attrs);
                while (reader.Read())
                {
                    var row = new ShapefileFeature(fc, fc.Rows.Count);
                    row.Shape = reader.Geometry == null || reader.Geometry.IsEmpty ? null : GeometryBase.Wrap(reader.Geometry, type);
                    for (int i = 0; i < reader.Fields.Count; i++) row.Values[i + 2] = reader.Fields[i].Value;
                    fc.Rows.Add(row);
                }
                return fc;
            }
        }
        static esriFieldType FieldType(DbfField f)
        {
            if (f.FieldType == NetTopologySuite.IO.Esri.Dbf.DbfType.Character) return esriFieldType.esriFieldTypeString;
            if (f.FieldType == NetTopologySuite.IO.Esri.Dbf.DbfType.Date) return esriFieldType.esriFieldTypeDate;
            if (f.FieldType == NetTopologySuite.IO.Esri.Dbf.DbfType.Numeric && f.NumericScale == 0) return esriFieldType.esriFieldTypeInteger;
            return esriFieldType.esriFieldTypeDouble;
        }
        internal void Save()
        {
            var type = ShapeType == esriGeometryType.esriGeometryPoint ? NetTopologySuite.IO.Esri.ShapeType.Point
                : ShapeType == esriGeometryType.esriGeometryMultipoint ? NetTopologySuite.IO.Esri.ShapeType.MultiPoint
                : ShapeType == esriGeometryType.esriGeometryPolygon ? NetTopologySuite.IO.Esri.ShapeType.Polygon : NetTopologySuite.IO.Esri.ShapeType.PolyLine;
            var dbf = new List<DbfField>();
            for (int i = 2; i < AllFields.FieldCount; i++)
            {
                var f = AllFields.get_Field(i);
                var name = f.Name.Length > 10 ? f.Name.Substring(0, 10) : f.Name;
                switch (f.Type)
                {
                    case esriFieldType.esriFieldTypeSmallInteger:
                    case esriFieldType.esriFieldTypeInteger: dbf.Add(DbfField.Create(name, typeof(int))); break;
                    case esriFieldType.esriFieldTypeString: dbf.Add(DbfField.Create(name, typeof(string))); break;
                    case esriFieldType.esriFieldTypeDate: dbf.Add(DbfField.Create(name, typeof(DateTime))); break;
                    default: dbf.Add(DbfField.Create(name, typeof(double))); break;
                }
            }
            if (dbf.Count == 0) dbf.Add(DbfField.Create("Id", typeof(int)));
            using (var writer = Shapefile.OpenWrite(file, new ShapefileWriterOptions(type, dbf.ToArray())))
                foreach (var row in Rows)
                {
                    writer.Geometry = row.Shape == null ? null : ((GeometryBase)row.Shape).ToNts();
                    for (int i = 0; i < dbf.Count; i++)
                    {
                        var v = i + 2 < row.Values.Length ? row.Values[i + 2] : null;
                        writer.Fields[i].Value = v == null ? null : dbf[i].FieldType == NetTopologySuite.IO.Esri.Dbf.DbfType.Character ? v.ToString()
                            : dbf[i].FieldType == NetTopologySuite.IO.Esri.Dbf.DbfType.Date ? v : (object)(dbf[i].NumericScale == 0 ? (object)Convert.ToInt32(v) : Convert.ToDouble(v));
                    }
                    writer.Write();
                }
        }

        public string AliasName { get { return Name; } }
        public string ShapeFieldName { get { return "Shape"; } }
        public esriGeometryType ShapeType { get; private set; }
        public IFields Fields { get { return AllFields; } }
        public int FeatureCount(IQueryFilter filter) { return Rows.Count(r => SpatialFilterClass.Matches(filter, r)); }
        /// <summary>
        /// Search returns the stored row objects themselves and ignores recycling. Editing a
        /// returned feature therefore changes the class's rows at once, and with recycling set to
        /// true each call still yields a distinct object, unlike ArcObjects, which reuses one.
        /// </summary>
        public IFeatureCursor Search(IQueryFilter filter, bool recycling) { return new Cursor(this, Rows.Where(r => SpatialFilterClass.Matches(filter, r)).ToList()); }
        /// <summary>
        /// Update here gives the same cursor as Search, and that cursor has no UpdateFeature or
        /// DeleteFeature method, so changes reach the file only through Store or Flush.
        /// </summary>
        public IFeatureCursor Update(IQueryFilter filter, bool recycling) { return Search(filter, recycling); }
        public IFeatureCursor Insert(bool useBuffering) { return new Cursor(this, new List<ShapefileFeature>()); }
        public IFeatureBuffer CreateFeatureBuffer() { return new ShapefileFeature(this, -1); }
        /// <summary>
        /// Here the FID is the row's index in the list, and an unknown FID throws ArgumentException
        /// rather than the COMException that ArcObjects raises.
        /// </summary>
        public IFeature GetFeature(int ID)
        {
            if (ID < 0 || ID >= Rows.Count) throw new ArgumentException("No feature with FID " + ID);
            return Rows[ID];
        }
        public string Name { get { return Path.GetFileNameWithoutExtension(file); } }
        public string FullName { get { return file; } }
        public IWorkspace Workspace { get { return workspace; } }
        public void Delete()
        {
            foreach (var ext in new[] { ".shp", ".shx", ".dbf", ".prj", ".cpg", ".sbn", ".sbx" })
                if (File.Exists(Path.ChangeExtension(file, ext))) File.Delete(Path.ChangeExtension(file, ext));
            ShapefileWorkspace.Forget(file);
        }
        public IEnvelope Extent
        {
            get
            {
                var e = new Nts.Envelope();
                foreach (var r in Rows) if (r.Shape != null) e.ExpandToInclude(((GeometryBase)r.Shape).ToNts().EnvelopeInternal);
                var env = new EnvelopeClass();
                env.PutCoords(e.MinX, e.MinY, e.MaxX, e.MaxY);
                return env;
            }
        }
        public ISpatialReference SpatialReference { get; set; }

        class Cursor : IFeatureCursor
        {
            readonly ShapefileFeatureClass fc; readonly List<ShapefileFeature> rows; int next;
            public Cursor(ShapefileFeatureClass fc, List<ShapefileFeature> rows) { this.fc = fc; this.rows = rows; }
            public IFeature NextFeature() { return next < rows.Count ? rows[next++] : null; }
            public object InsertFeature(IFeatureBuffer buffer)
            {
                var src = (ShapefileFeature)buffer;
                var f = new ShapefileFeature(fc, fc.Rows.Count) { Shape = src.Shape == null ? null : (IGeometry)((IClone)src.Shape).Clone() };
                Array.Copy(src.Values, 2, f.Values, 2, f.Values.Length - 2);
                fc.Rows.Add(f);
                return f.OID;
            }
            public void Flush() { fc.Save(); }
        }
    }

    /// <summary>A row of a shapefile; as a buffer it has no FID yet (-1).</summary>
    public class ShapefileFeature : IFeature
    {
        readonly ShapefileFeatureClass fc;
        internal readonly object[] Values;
        public ShapefileFeature(ShapefileFeatureClass fc, int oid) { this.fc = fc; OID = oid; Values = new object[fc.AllFields.FieldCount]; }
        public int OID { get; private set; }
        public IGeometry Shape { get; set; }
        public IGeometry ShapeCopy { get { return Shape == null ? null : (IGeometry)((IClone)Shape).Clone(); } }
        public IEnvelope Extent { get { return Shape.Envelope; } }
        public IFields Fields { get { return fc.AllFields; } }
        public object get_Value(int index) { return index == 0 ? OID : index == 1 ? Shape : Values[index]; }
        public void set_Value(int index, object value)
        {
            if (index == 0) throw new ArgumentException("The FID field is read-only.");
            if (index == 1) Shape = (IGeometry)value; else Values[index] = value;
        }
        /// <summary>
        /// Store rewrites the whole shapefile from memory. This saves every pending change in the
        /// class, not only this row as ArcObjects does.
        /// </summary>
        public void Store() { fc.Save(); }
    }
}

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>A folder that raster results are written to.</summary>
    public class RasterWorkspaceFactoryClass : ESRI.ArcGIS.DataSourcesFile.ShapefileWorkspaceFactory { }
}
