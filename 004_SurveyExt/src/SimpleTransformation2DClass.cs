/*
 * Wraps a native two-dimensional transformation that is defined from pairs of control points and
 * then applied to buffers of coordinates or measures. The three Define methods take the pairs as
 * geometry points, as WKSPoint structs or as survey coordinates. The Transform methods map values
 * in the given esriTransformDirection. Every member is an extern InternalCall stub, so managed
 * code does not compare the counts against the sizes of the buffers passed.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(2)))]
	[System.Runtime.InteropServices.ClassInterface(((System.Int16)(0)))]
	[System.Runtime.InteropServices.Guid("B263A3F3-8838-11D5-9928-00105A904F94")]
    public class SimpleTransformation2DClass : SimpleTransformation2D, ISimpleTransformation2D
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void TransformMeasuresFF(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cMeasures, ref double inMeasures, ref double outMeasures);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void TransformMeasuresFI(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cMeasures, ref double inMeasures, ref int outMeasures);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void TransformMeasuresIF(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cMeasures, ref int inMeasures, ref double outMeasures);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void TransformMeasuresII(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cMeasures, ref int inMeasures, ref int outMeasures);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void TransformPointsFF(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cPoints, ref double inPoints, ref double outPoints);
		
		/// <summary>
		/// inPoints carries an explicit In attribute here, which declares it input-only, unlike the
		/// input of the sibling point methods.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void TransformPointsFI(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cPoints, [System.Runtime.InteropServices.In]ref double inPoints, ref int outPoints);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void TransformPointsIF(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cPoints, ref int inPoints, ref double outPoints);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void TransformPointsII(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cPoints, ref int inPoints, ref int outPoints);
		
		/// <summary>
		/// numPoints tells the native side how many control pairs to read from FromPoints and
		/// ToPoints, which are passed as interface references.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DefineFromControlPoints([System.Runtime.InteropServices.In()]int numPoints, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ref ESRI.ArcGIS.Geometry.IPoint FromPoints, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ref ESRI.ArcGIS.Geometry.IPoint ToPoints);
		
		/// <summary>
		/// This variant takes WKSPoint value structs instead of IPoint interfaces, so the control
		/// coordinates are passed as plain values rather than as COM objects.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DefineFromControlPointsEx([System.Runtime.InteropServices.In()]int numPoints, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")]ref ESRI.ArcGIS.esriSystem.WKSPoint FromPoints, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")]ref ESRI.ArcGIS.esriSystem.WKSPoint ToPoints);
		
		/// <summary>
		/// Takes the control pairs as ISurveyCoordinate interfaces, so survey coordinate objects
		/// can define the transformation directly.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DefineFromSurveyControlPoints([System.Runtime.InteropServices.In()]int numPoints, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ref ESRI.ArcGIS.SurveyExt.ISurveyCoordinate FromPoints, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ref ESRI.ArcGIS.SurveyExt.ISurveyCoordinate ToPoints);
	}
}
