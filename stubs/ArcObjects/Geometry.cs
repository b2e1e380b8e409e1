// Stand-in for the ArcObjects Geometry library (ArcGIS is not on these machines),
// written from the callers in this project; the geometric work is handed on to NetTopologySuite.
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.esriSystem;
using NetTopologySuite.Operation.Distance;
using NetTopologySuite.Operation.Linemerge;
using Nts = NetTopologySuite.Geometries;

namespace ESRI.ArcGIS.Geometry
{
    public enum esriGeometryType { esriGeometryNull = 0, esriGeometryPoint = 1, esriGeometryMultipoint = 2, esriGeometryPolyline = 3, esriGeometryPolygon = 4, esriGeometryEnvelope = 5, esriGeometryPath = 6, esriGeometryAny = 7, esriGeometryRing = 11, esriGeometryLine = 13, esriGeometryBag = 17 }
    public enum esriGeometryDimension { esriGeometry0Dimension = 1, esriGeometry1Dimension = 2, esriGeometry2Dimension = 4 }
    [Flags]
    public enum esriSegmentExtension
    {
        esriNoExtension = 0, esriExtendTangentAtFrom = 1, esriExtendPerpendicularAtFrom = 2, esriExtendEmbeddedAtFrom = 4,
        esriExtendTangentAtTo = 8, esriExtendPerpendicularAtTo = 16, esriExtendEmbeddedAtTo = 32, esriExtendTangents = 9
    }

    public interface ISpatialReference { }

    public interface IGeometry
    {
        esriGeometryType GeometryType { get; }
        ISpatialReference SpatialReference { get; set; }
        IEnvelope Envelope { get; }
        bool IsEmpty { get; }
        void SetEmpty();
    }
    public interface IPoint : IGeometry { double X { get; set; } double Y { get; set; } void PutCoords(double X, double Y); }
    public interface ICurve : IGeometry
    {
        IPoint FromPoint { get; set; }
        IPoint ToPoint { get; set; }
        double Length { get; }
        void ReverseOrientation();
        void QueryPoint(esriSegmentExtension extension, double distanceAlongCurve, bool asRatio, IPoint outPoint);
        void QueryPointAndDistance(esriSegmentExtension extension, IPoint inPoint, bool asRatio, IPoint outPoint,
            ref double distanceAlongCurve, ref double distanceFromCurve, ref bool bRightSide);
        void GetSubcurve(double fromDistance, double toDistance, bool asRatio, out ICurve outSubcurve);
        void QueryTangent(esriSegmentExtension extension, double distanceAlongCurve, bool asRatio, double length, ILine tangent);
    }
    public interface IPolycurve : ICurve { }
    public interface IPolyline : IPolycurve { }
    public interface IPolygon : IPolycurve { void Close(); }
    public interface IPolygon4 : IPolygon { IGeometryBag ExteriorRingBag { get; } IGeometryBag get_InteriorRingBag(IRing exteriorRing); }
    public interface IPath : ICurve { }
    public interface IRing : ICurve { void Close(); }
    public interface ISegment : ICurve { }
    public interface ILine : ISegment { void PutCoords(IPoint from, IPoint to); }
    public interface IMultipoint : IGeometry { }
    public interface IEnvelope : IGeometry
    {
        double XMin { get; set; }
        double YMin { get; set; }
        double XMax { get; set; }
        double YMax { get; set; }
        double Width { get; }
        double Height { get; }
        IPoint LowerLeft { get; }
        IPoint LowerRight { get; }
        IPoint UpperLeft { get; }
        IPoint UpperRight { get; }
        void PutCoords(double XMin, double YMin, double XMax, double YMax);
        void Expand(double dx, double dy, bool asRatio);
    }
    public interface IArea { double Area { get; } IPoint Centroid { get; } }
    public interface IGeometryCollection
    {
        int GeometryCount { get; }
        IGeometry get_Geometry(int index);
        void AddGeometry(IGeometry inGeometry, ref object before, ref object after);
    }
    public interface IPointCollection
    {
        int PointCount { get; }
        IPoint get_Point(int i);
        void AddPoint(IPoint inPoint, ref object before, ref object after);
    }
    public interface ISegmentCollection { int SegmentCount { get; } void AddSegmentCollection(ISegmentCollection segments); }
    public interface IGeometryBag : IGeometry { }
    public interface IEnumGeometry { void Reset(); IGeometry Next(); }
    public interface ITopologicalOperator
    {
        void Simplify();
        IGeometry Buffer(double distance);
        IGeometry Intersect(IGeometry other, esriGeometryDimension resultDimension);
        IGeometry Union(IGeometry other);
        IGeometry Difference(IGeometry other);
    }
    public interface IRelationalOperator
    {
        bool Contains(IGeometry other);
        bool Within(IGeometry other);
        bool Disjoint(IGeometry other);
        bool Crosses(IGeometry other);
        bool Overlaps(IGeometry other);
        bool Touches(IGeometry other);
        bool Equals(IGeometry other);
    }
    public interface IProximityOperator { IPoint ReturnNearestPoint(IPoint inPoint, esriSegmentExtension extension); double ReturnDistance(IGeometry other); }

    /// <summary>Common part of the geometry classes: converts to and from NetTopologySuite for the operators.</summary>
    public abstract class GeometryBase : IGeometry, ITopologicalOperator, IRelationalOperator, IProximityOperator, IClone
    {
        internal static readonly Nts.GeometryFactory F = new Nts.GeometryFactory();
        public ISpatialReference SpatialReference { get; set; }
        public abstract esriGeometryType GeometryType { get; }
        public abstract Nts.Geometry ToNts();
        internal abstract void SetFromNts(Nts.Geometry g);
        public virtual bool IsEmpty { get { return ToNts().IsEmpty; } }
        public abstract void SetEmpty();
        public IEnvelope Envelope
        {
            get { var e = ToNts().EnvelopeInternal; var r = new EnvelopeClass(); if (!e.IsNull) r.PutCoords(e.MinX, e.MinY, e.MaxX, e.MaxY); r.SpatialReference = SpatialReference; return r; }
        }
        public IClone Clone() { var c = (GeometryBase)MemberwiseClone(); c.CopyParts(); return c; }
        protected virtual void CopyParts() { }
        public override string ToString() { return ToNts().AsText(); }

        public static GeometryBase Wrap(Nts.Geometry g, esriGeometryType type)
        {
            GeometryBase r;
            switch (type)
            {
                case esriGeometryType.esriGeometryPoint: r = new PointClass(); break;
                case esriGeometryType.esriGeometryMultipoint: r = new MultipointClass(); break;
                case esriGeometryType.esriGeometryPolygon: r = new PolygonClass(); break;
                default: r = new PolylineClass(); break;
            }
            r.SetFromNts(g);
            return r;
        }
        internal static Nts.Geometry Of(IGeometry g) { return ((GeometryBase)g).ToNts(); }
        GeometryBase Result(Nts.Geometry g, esriGeometryType type) { var r = Wrap(g, type); r.SpatialReference = SpatialReference; return r; }
        static esriGeometryType TypeOfDimension(esriGeometryDimension d)
        {
            return d == esriGeometryDimension.esriGeometry0Dimension ? esriGeometryType.esriGeometryMultipoint
                : d == esriGeometryDimension.esriGeometry1Dimension ? esriGeometryType.esriGeometryPolyline : esriGeometryType.esriGeometryPolygon;
        }
        static Nts.Geometry Part(Nts.Geometry g, Nts.Dimension dim)
        {
            var parts = new List<Nts.Geometry>();
            for (int i = 0; i < g.NumGeometries; i++)
            {
                var p = g.GetGeometryN(i);
                if (p is Nts.GeometryCollection && !(p is Nts.MultiPoint || p is Nts.MultiLineString || p is Nts.MultiPolygon)) parts.Add(Part(p, dim));
                else if (p.Dimension == dim && !p.IsEmpty) parts.Add(p);
            }
            return F.BuildGeometry(parts);
        }

        /// <summary>
        /// Points, multipoints, paths, rings, lines, envelopes and bags keep this empty body, so
        /// Simplify changes nothing for them, whereas ArcObjects removes repeated points from a
        /// multipoint.
        /// </summary>
        public virtual void Simplify() { }
        public IGeometry Buffer(double distance) { return Result(ToNts().Buffer(distance), esriGeometryType.esriGeometryPolygon); }
        public IGeometry Intersect(IGeometry other, esriGeometryDimension resultDimension)
        {
            Nts.Geometry a = ToNts(), b = Of(other), r;
            if (resultDimension == esriGeometryDimension.esriGeometry1Dimension && a.Dimension == Nts.Dimension.Surface && b.Dimension == Nts.Dimension.Surface)
                r = a.Boundary.Intersection(b.Boundary);
            else
                r = a.Intersection(b);
            var dim = resultDimension == esriGeometryDimension.esriGeometry0Dimension ? Nts.Dimension.Point
                : resultDimension == esriGeometryDimension.esriGeometry1Dimension ? Nts.Dimension.Curve : Nts.Dimension.Surface;
            return Result(Part(r, dim), TypeOfDimension(resultDimension));
        }
        public IGeometry Union(IGeometry other) { return Result(ToNts().Union(Of(other)), GeometryType); }
        public IGeometry Difference(IGeometry other) { return Result(ToNts().Difference(Of(other)), GeometryType); }

        public bool Contains(IGeometry other) { return ToNts().Contains(Of(other)); }
        public bool Within(IGeometry other) { return ToNts().Within(Of(other)); }
        public bool Disjoint(IGeometry other) { return ToNts().Disjoint(Of(other)); }
        public bool Crosses(IGeometry other) { return ToNts().Crosses(Of(other)); }
        public bool Overlaps(IGeometry other) { return ToNts().Overlaps(Of(other)); }
        public bool Touches(IGeometry other) { return ToNts().Touches(Of(other)); }
        public bool Equals(IGeometry other) { return ToNts().EqualsTopologically(Of(other)); }

        /// <summary>
        /// The extension argument is ignored, so the point always lies on the geometry itself,
        /// whereas ArcObjects extends the ends when an extension is asked for.
        /// </summary>
        public IPoint ReturnNearestPoint(IPoint inPoint, esriSegmentExtension extension)
        {
            var c = DistanceOp.NearestPoints(ToNts(), Of(inPoint))[0];
            return new PointClass(c.X, c.Y) { SpatialReference = SpatialReference };
        }
        public double ReturnDistance(IGeometry other) { return ToNts().Distance(Of(other)); }
    }

    public class PointClass : GeometryBase, IPoint
    {
        public PointClass() { X = double.NaN; Y = double.NaN; }
        public PointClass(double x, double y) { X = x; Y = y; }
        public double X { get; set; }
        public double Y { get; set; }
        public void PutCoords(double x, double y) { X = x; Y = y; }
        public override esriGeometryType GeometryType { get { return esriGeometryType.esriGeometryPoint; } }
        public override bool IsEmpty { get { return double.IsNaN(X); } }
        public override void SetEmpty() { X = Y = double.NaN; }
        public override Nts.Geometry ToNts() { return IsEmpty ? (Nts.Geometry)F.CreatePoint() : F.CreatePoint(new Nts.Coordinate(X, Y)); }
        internal override void SetFromNts(Nts.Geometry g)
        {
            if (g.IsEmpty) SetEmpty(); else { var c = g.Coordinates[0]; X = c.X; Y = c.Y; }
        }
        internal Nts.Coordinate C { get { return new Nts.Coordinate(X, Y); } }
    }

    public class MultipointClass : GeometryBase, IMultipoint, IPointCollection, IGeometryCollection
    {
        internal List<Nts.Coordinate> Pts = new List<Nts.Coordinate>();
        public override esriGeometryType GeometryType { get { return esriGeometryType.esriGeometryMultipoint; } }
        public override void SetEmpty() { Pts.Clear(); }
        protected override void CopyParts() { Pts = Pts.Select(c => c.Copy()).ToList(); }
        public override Nts.Geometry ToNts() { return F.CreateMultiPointFromCoords(Pts.ToArray()); }
        internal override void SetFromNts(Nts.Geometry g) { Pts = g.Coordinates.Select(c => new Nts.Coordinate(c.X, c.Y)).ToList(); }
        public int PointCount { get { return Pts.Count; } }
        public IPoint get_Point(int i) { return new PointClass(Pts[i].X, Pts[i].Y) { SpatialReference = SpatialReference }; }
        /// <summary>
        /// before and after are ignored and the point is always appended, whereas ArcObjects uses
        /// them to insert at a given index; the same holds for every AddPoint and AddGeometry in
        /// these classes.
        /// </summary>
        public void AddPoint(IPoint p, ref object before, ref object after) { Pts.Add(new Nts.Coordinate(p.X, p.Y)); }
        public int GeometryCount { get { return Pts.Count; } }
        public IGeometry get_Geometry(int i) { return get_Point(i); }
        public void AddGeometry(IGeometry g, ref object before, ref object after) { var p = (IPoint)g; AddPoint(p, ref before, ref after); }
    }

    /// <summary>A sequence of points: the common part of paths, rings and lines.</summary>
    public abstract class CurveBase : GeometryBase, ICurve
    {
        internal abstract List<List<Nts.Coordinate>> Parts { get; }
        internal IEnumerable<Nts.Coordinate> AllPoints { get { return Parts.SelectMany(p => p); } }
        protected static double Dist(Nts.Coordinate a, Nts.Coordinate b) { return Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y)); }
        public double Length { get { return Parts.Sum(p => Enumerable.Range(1, Math.Max(0, p.Count - 1)).Sum(i => Dist(p[i - 1], p[i]))); } }
        public IPoint FromPoint
        {
            get { var c = AllPoints.FirstOrDefault(); return c == null ? new PointClass() : new PointClass(c.X, c.Y) { SpatialReference = SpatialReference }; }
            set { Parts[0][0] = new Nts.Coordinate(value.X, value.Y); }
        }
        public IPoint ToPoint
        {
            get { var c = AllPoints.LastOrDefault(); return c == null ? new PointClass() : new PointClass(c.X, c.Y) { SpatialReference = SpatialReference }; }
            set { var p = Parts[Parts.Count - 1]; p[p.Count - 1] = new Nts.Coordinate(value.X, value.Y); }
        }
        public virtual void ReverseOrientation() { Parts.Reverse(); foreach (var p in Parts) p.Reverse(); }

        // The curve as one chain of segments (parts joined end to start), with the distance at each vertex.
        List<Nts.Coordinate> Chain(out List<double> at)
        {
            // Parts are joined end to start, so on a multipart curve the distances this method
            // gives include the gap between parts and can exceed Length, whereas ArcObjects
            // measures along the parts alone. Consecutive repeated vertices are dropped, so no
            // segment here has zero length.
            var pts = new List<Nts.Coordinate>();
            foreach (var c in AllPoints) if (pts.Count == 0 || !pts[pts.Count - 1].Equals2D(c)) pts.Add(c);
            at = new List<double>();
            double d = 0;
            for (int i = 0; i < pts.Count; i++) { if (i > 0) d += Dist(pts[i - 1], pts[i]); at.Add(d); }
            return pts;
        }
        static Nts.Coordinate Along(Nts.Coordinate a, Nts.Coordinate b, double t) { return new Nts.Coordinate(a.X + (b.X - a.X) * t, a.Y + (b.Y - a.Y) * t); }
        Nts.Coordinate PointAt(double d, esriSegmentExtension ext, out int seg)
        {
            List<double> at; var pts = Chain(out at);
            seg = 0;
            if (pts.Count == 1) return pts[0];
            double len = at[at.Count - 1];
            // Any extension flag other than esriNoExtension extends both ends along the end
            // segments: on the chain (0,0)-(10,0), d = -2 gives (-2,0). ArcObjects extends only at
            // the end each flag names, so esriExtendTangentAtTo alone does not extend the start.
            if (d <= 0) { seg = 0; if (d < 0 && ext != esriSegmentExtension.esriNoExtension) return Along(pts[0], pts[1], d / (at[1] - at[0])); return pts[0]; }
            if (d >= len)
            {
                int n = pts.Count - 1; seg = n - 1;
                if (d > len && ext != esriSegmentExtension.esriNoExtension) return Along(pts[n - 1], pts[n], 1 + (d - len) / (at[n] - at[n - 1]));
                return pts[n];
            }
            for (int i = 1; i < pts.Count; i++)
                if (d <= at[i]) { seg = i - 1; return Along(pts[i - 1], pts[i], (d - at[i - 1]) / (at[i] - at[i - 1])); }
            return pts[pts.Count - 1];
        }
        public void QueryPoint(esriSegmentExtension extension, double distanceAlongCurve, bool asRatio, IPoint outPoint)
        {
            int seg; var c = PointAt(asRatio ? distanceAlongCurve * Length : distanceAlongCurve, extension, out seg);
            outPoint.PutCoords(c.X, c.Y);
            outPoint.SpatialReference = SpatialReference;
        }
        public void QueryPointAndDistance(esriSegmentExtension extension, IPoint inPoint, bool asRatio, IPoint outPoint,
            ref double distanceAlongCurve, ref double distanceFromCurve, ref bool bRightSide)
        {
            List<double> at; var pts = Chain(out at);
            double best = double.MaxValue, bestAlong = 0; Nts.Coordinate bestC = pts[0]; bool right = false;
            int n = pts.Count - 1;
            for (int i = 0; i < n; i++)
            {
                var a = pts[i]; var b = pts[i + 1];
                double dx = b.X - a.X, dy = b.Y - a.Y, l2 = dx * dx + dy * dy;
                double t = l2 == 0 ? 0 : ((inPoint.X - a.X) * dx + (inPoint.Y - a.Y) * dy) / l2;
                // As in PointAt, any extension flag lets the first segment run back and the last
                // run forward, whichever end the flag names.
                bool extFrom = i == 0 && extension != esriSegmentExtension.esriNoExtension;
                bool extTo = i == n - 1 && extension != esriSegmentExtension.esriNoExtension;
                if (t < 0 && !extFrom) t = 0;
                if (t > 1 && !extTo) t = 1;
                var c = Along(a, b, t);
                double d = Math.Sqrt((c.X - inPoint.X) * (c.X - inPoint.X) + (c.Y - inPoint.Y) * (c.Y - inPoint.Y));
                if (d < best)
                {
                    best = d; bestC = c; bestAlong = at[i] + t * Math.Sqrt(l2);
                    right = (dx * (inPoint.Y - a.Y) - dy * (inPoint.X - a.X)) < 0;
                }
            }
            outPoint.PutCoords(bestC.X, bestC.Y);
            outPoint.SpatialReference = SpatialReference;
            double len = at[at.Count - 1];
            distanceAlongCurve = asRatio ? (len == 0 ? 0 : bestAlong / len) : bestAlong;
            distanceFromCurve = best;
            bRightSide = right;
        }
        public void GetSubcurve(double fromDistance, double toDistance, bool asRatio, out ICurve outSubcurve)
        {
            List<double> at; var pts = Chain(out at);
            double len = at[at.Count - 1];
            if (asRatio) { fromDistance *= len; toDistance *= len; }
            fromDistance = Math.Max(0, Math.Min(len, fromDistance)); toDistance = Math.Max(0, Math.Min(len, toDistance));
            var sub = new List<Nts.Coordinate>();
            int s; sub.Add(PointAt(fromDistance, esriSegmentExtension.esriNoExtension, out s));
            for (int i = 0; i < pts.Count; i++) if (at[i] > fromDistance && at[i] < toDistance) sub.Add(pts[i].Copy());
            sub.Add(PointAt(toDistance, esriSegmentExtension.esriNoExtension, out s));
            var r = this is PathClass ? (CurveBase)new PathClass() : new PolylineClass();
            r.SpatialReference = SpatialReference;
            if (r is PathClass) ((PathClass)r).Pts = sub; else ((PolylineClass)r).PartList.Add(sub);
            outSubcurve = r;
        }
        public void QueryTangent(esriSegmentExtension extension, double distanceAlongCurve, bool asRatio, double length, ILine tangent)
        {
            List<double> at; var pts = Chain(out at);
            int seg; var c = PointAt(asRatio ? distanceAlongCurve * at[at.Count - 1] : distanceAlongCurve, extension, out seg);
            var a = pts[seg]; var b = pts[Math.Min(seg + 1, pts.Count - 1)];
            double l = Dist(a, b);
            var to = new Nts.Coordinate(c.X + (b.X - a.X) / l * length, c.Y + (b.Y - a.Y) / l * length);
            tangent.PutCoords(new PointClass(c.X, c.Y), new PointClass(to.X, to.Y));
            tangent.SpatialReference = SpatialReference;
        }
    }

    /// <summary>Polylines and polygons: a list of parts (paths or rings).</summary>
    public abstract class PolycurveBase : CurveBase, IPolycurve, IGeometryCollection, IPointCollection, ISegmentCollection
    {
        internal List<List<Nts.Coordinate>> PartList = new List<List<Nts.Coordinate>>();
        internal override List<List<Nts.Coordinate>> Parts { get { return PartList; } }
        protected override void CopyParts() { PartList = PartList.Select(p => p.Select(c => c.Copy()).ToList()).ToList(); }
        public override void SetEmpty() { PartList.Clear(); }
        public override bool IsEmpty { get { return PartList.All(p => p.Count == 0); } }
        public int GeometryCount { get { return PartList.Count; } }
        public IGeometry get_Geometry(int index)
        {
            var part = this is PolygonClass ? new RingClass() : new PathClass();
            part.Pts = PartList[index].Select(c => c.Copy()).ToList();
            part.SpatialReference = SpatialReference;
            return part;
        }
        public void AddGeometry(IGeometry g, ref object before, ref object after)
        {
            if (g is CurveBase) foreach (var p in ((CurveBase)g).Parts) PartList.Add(p.Select(c => c.Copy()).ToList());
            else if (g is IPoint) { object m = Type.Missing; AddPoint((IPoint)g, ref m, ref m); }
        }
        public int PointCount { get { return PartList.Sum(p => p.Count); } }
        public IPoint get_Point(int i)
        {
            foreach (var p in PartList) { if (i < p.Count) return new PointClass(p[i].X, p[i].Y) { SpatialReference = SpatialReference }; i -= p.Count; }
            throw new ArgumentOutOfRangeException("i");
        }
        public void AddPoint(IPoint p, ref object before, ref object after)
        {
            if (PartList.Count == 0) PartList.Add(new List<Nts.Coordinate>());
            PartList[PartList.Count - 1].Add(new Nts.Coordinate(p.X, p.Y));
        }
        public int SegmentCount { get { return PartList.Sum(p => Math.Max(0, p.Count - 1)); } }
        public void AddSegmentCollection(ISegmentCollection segments)
        {
            foreach (var p in ((CurveBase)segments).Parts) PartList.Add(p.Select(c => c.Copy()).ToList());
        }
    }

    public class PolylineClass : PolycurveBase, IPolyline
    {
        public override esriGeometryType GeometryType { get { return esriGeometryType.esriGeometryPolyline; } }
        public override Nts.Geometry ToNts()
        {
            var lines = PartList.Where(p => p.Count > 1).Select(p => F.CreateLineString(p.ToArray())).ToArray();
            return lines.Length == 1 ? (Nts.Geometry)lines[0] : F.CreateMultiLineString(lines);
        }
        internal override void SetFromNts(Nts.Geometry g)
        {
            var merger = new LineMerger();
            merger.Add(g);
            PartList = merger.GetMergedLineStrings().Select(l => l.Coordinates.Select(c => new Nts.Coordinate(c.X, c.Y)).ToList()).ToList();
        }
        /// <summary>Removes repeated vertices and parts of no length.</summary>
        public override void Simplify()
        {
            PartList = PartList.Select(p => p.Where((c, i) => i == 0 || !c.Equals2D(p[i - 1])).ToList()).Where(p => p.Count > 1).ToList();
        }
    }

    public class PolygonClass : PolycurveBase, IPolygon4, IArea
    {
        public override esriGeometryType GeometryType { get { return esriGeometryType.esriGeometryPolygon; } }
        static List<Nts.Coordinate> Closed(List<Nts.Coordinate> p)
        {
            var r = p.Where((c, i) => i == 0 || !c.Equals2D(p[i - 1])).ToList();
            if (r.Count > 0 && !r[0].Equals2D(r[r.Count - 1])) r.Add(r[0].Copy());
            return r;
        }
        // Rings with their nesting: a ring inside an odd number of others is a hole.
        List<Tuple<Nts.LinearRing, bool>> Classified()
        {
            // Holes are found by nesting alone and ring direction is ignored, whereas ArcObjects
            // tells exterior from interior rings by their orientation.
            var rings = PartList.Select(Closed).Where(p => p.Count >= 4).Select(p => F.CreateLinearRing(p.ToArray())).ToList();
            var polys = rings.Select(r => F.CreatePolygon(r)).ToList();
            return rings.Select((r, i) => Tuple.Create(r, Enumerable.Range(0, rings.Count)
                .Count(j => j != i && polys[j].Area > polys[i].Area && polys[j].Covers(F.CreatePoint(r.Coordinates[0]))) % 2 == 1)).ToList();
        }
        public override Nts.Geometry ToNts()
        {
            var cls = Classified();
            var shells = cls.Where(t => !t.Item2).Select(t => t.Item1).ToList();
            var holes = cls.Where(t => t.Item2).Select(t => t.Item1).ToList();
            var polys = shells.Select(s =>
            {
                var sp = F.CreatePolygon(s);
                return F.CreatePolygon(s, holes.Where(h => sp.Covers(F.CreatePoint(h.Coordinates[0]))).ToArray());
            }).ToArray();
            return polys.Length == 1 ? (Nts.Geometry)polys[0] : F.CreateMultiPolygon(polys);
        }
        internal override void SetFromNts(Nts.Geometry g)
        {
            PartList.Clear();
            for (int i = 0; i < g.NumGeometries; i++)
            {
                var p = g.GetGeometryN(i) as Nts.Polygon;
                if (p == null || p.IsEmpty) continue;
                PartList.Add(Oriented(p.Shell, false));
                foreach (var h in p.Holes) PartList.Add(Oriented(h, true));
            }
        }
        // Exterior rings run clockwise, interior rings counter-clockwise.
        static List<Nts.Coordinate> Oriented(Nts.LineString r, bool ccw)
        {
            var c = r.Coordinates.Select(x => new Nts.Coordinate(x.X, x.Y)).ToList();
            if (NetTopologySuite.Algorithm.Orientation.IsCCW(r.Coordinates) != ccw) c.Reverse();
            return c;
        }
        /// <summary>Closes the rings, removes repeated vertices and makes the polygon valid.</summary>
        public override void Simplify()
        {
            var g = ToNts();
            if (!g.IsValid) g = g.Buffer(0);
            SetFromNts(g);
        }
        public void Close() { PartList = PartList.Select(Closed).ToList(); }
        public double Area { get { return ToNts().Area; } }
        public IPoint Centroid { get { var c = ToNts().Centroid; return new PointClass(c.X, c.Y) { SpatialReference = SpatialReference }; } }
        IGeometryBag Bag(IEnumerable<Nts.LinearRing> rings)
        {
            var bag = new GeometryBagClass();
            foreach (var r in rings) bag.Items.Add(new RingClass { Pts = r.Coordinates.Select(c => new Nts.Coordinate(c.X, c.Y)).ToList(), SpatialReference = SpatialReference });
            return bag;
        }
        public IGeometryBag ExteriorRingBag { get { return Bag(Classified().Where(t => !t.Item2).Select(t => t.Item1)); } }
        public IGeometryBag get_InteriorRingBag(IRing exteriorRing)
        {
            var shell = F.CreatePolygon(((RingClass)exteriorRing).Pts.ToArray());
            return Bag(Classified().Where(t => t.Item2 && shell.Covers(F.CreatePoint(t.Item1.Coordinates[0]))).Select(t => t.Item1));
        }
    }

    public class PathClass : CurveBase, IPath, IPointCollection, ISegmentCollection
    {
        internal List<Nts.Coordinate> Pts = new List<Nts.Coordinate>();
        internal override List<List<Nts.Coordinate>> Parts { get { return new List<List<Nts.Coordinate>> { Pts }; } }
        public override void ReverseOrientation() { Pts.Reverse(); }
        protected override void CopyParts() { Pts = Pts.Select(c => c.Copy()).ToList(); }
        public override esriGeometryType GeometryType { get { return esriGeometryType.esriGeometryPath; } }
        public override void SetEmpty() { Pts.Clear(); }
        public override bool IsEmpty { get { return Pts.Count == 0; } }
        public override Nts.Geometry ToNts() { return Pts.Count > 1 ? F.CreateLineString(Pts.ToArray()) : F.CreateLineString(); }
        internal override void SetFromNts(Nts.Geometry g) { Pts = g.Coordinates.Select(c => new Nts.Coordinate(c.X, c.Y)).ToList(); }
        public int PointCount { get { return Pts.Count; } }
        public IPoint get_Point(int i) { return new PointClass(Pts[i].X, Pts[i].Y) { SpatialReference = SpatialReference }; }
        public void AddPoint(IPoint p, ref object before, ref object after) { Pts.Add(new Nts.Coordinate(p.X, p.Y)); }
        public int SegmentCount { get { return Math.Max(0, Pts.Count - 1); } }
        public void AddSegmentCollection(ISegmentCollection segments)
        {
            foreach (var c in ((CurveBase)segments).AllPoints)
                if (Pts.Count == 0 || !Pts[Pts.Count - 1].Equals2D(c)) Pts.Add(c.Copy());
        }
    }

    public class RingClass : PathClass, IRing, IArea
    {
        public override esriGeometryType GeometryType { get { return esriGeometryType.esriGeometryRing; } }
        public void Close() { if (Pts.Count > 0 && !Pts[0].Equals2D(Pts[Pts.Count - 1])) Pts.Add(Pts[0].Copy()); }
        Nts.Polygon Area2() { var p = Pts.ToList(); if (!p[0].Equals2D(p[p.Count - 1])) p.Add(p[0]); return F.CreatePolygon(p.ToArray()); }
        public double Area { get { return Area2().Area; } }
        public IPoint Centroid { get { var c = Area2().Centroid; return new PointClass(c.X, c.Y); } }
    }

    public class LineClass : PathClass, ILine
    {
        /// <summary>
        /// A new line already holds two points at (0,0), so IsEmpty is false, whereas a new
        /// ArcObjects line is empty.
        /// </summary>
        public LineClass() { Pts.Add(new Nts.Coordinate(0, 0)); Pts.Add(new Nts.Coordinate(0, 0)); }
        public override esriGeometryType GeometryType { get { return esriGeometryType.esriGeometryLine; } }
        public void PutCoords(IPoint from, IPoint to) { Pts = new List<Nts.Coordinate> { new Nts.Coordinate(from.X, from.Y), new Nts.Coordinate(to.X, to.Y) }; }
    }

    public class EnvelopeClass : GeometryBase, IEnvelope
    {
        bool empty = true;
        public double XMin { get; set; }
        public double YMin { get; set; }
        public double XMax { get; set; }
        public double YMax { get; set; }
        public double Width { get { return XMax - XMin; } }
        public double Height { get { return YMax - YMin; } }
        public IPoint LowerLeft { get { return new PointClass(XMin, YMin); } }
        public IPoint LowerRight { get { return new PointClass(XMax, YMin); } }
        public IPoint UpperLeft { get { return new PointClass(XMin, YMax); } }
        public IPoint UpperRight { get { return new PointClass(XMax, YMax); } }
        public void PutCoords(double xmin, double ymin, double xmax, double ymax) { XMin = xmin; YMin = ymin; XMax = xmax; YMax = ymax; empty = false; }
        public void Expand(double dx, double dy, bool asRatio)
        {
            if (asRatio) { dx = (dx - 1) * Width / 2; dy = (dy - 1) * Height / 2; }
            PutCoords(XMin - dx, YMin - dy, XMax + dx, YMax + dy);
        }
        public override esriGeometryType GeometryType { get { return esriGeometryType.esriGeometryEnvelope; } }
        public override bool IsEmpty { get { return empty; } }
        public override void SetEmpty() { empty = true; }
        public override Nts.Geometry ToNts() { return empty ? (Nts.Geometry)F.CreatePolygon() : F.ToGeometry(new Nts.Envelope(XMin, XMax, YMin, YMax)); }
        internal override void SetFromNts(Nts.Geometry g) { var e = g.EnvelopeInternal; PutCoords(e.MinX, e.MinY, e.MaxX, e.MaxY); }
    }

    public class GeometryBagClass : GeometryBase, IGeometryBag, IGeometryCollection, IEnumGeometry
    {
        internal List<IGeometry> Items = new List<IGeometry>();
        int next;
        public override esriGeometryType GeometryType { get { return esriGeometryType.esriGeometryBag; } }
        public override void SetEmpty() { Items.Clear(); }
        public override Nts.Geometry ToNts() { return F.BuildGeometry(Items.Select(Of).ToList()); }
        internal override void SetFromNts(Nts.Geometry g) { throw new NotSupportedException(); }
        public int GeometryCount { get { return Items.Count; } }
        public IGeometry get_Geometry(int index) { return Items[index]; }
        public void AddGeometry(IGeometry g, ref object before, ref object after) { Items.Add(g); }
        public void Reset() { next = 0; }
        public IGeometry Next() { return next < Items.Count ? Items[next++] : null; }
    }
}
