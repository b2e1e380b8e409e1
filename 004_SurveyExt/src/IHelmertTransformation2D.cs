/*
 * Declares the vtable interface for a two-dimensional Helmert transformation, which
 * HelmertTransformation2DClass implements with matching extern methods. It extends ITransformation
 * with transform methods for measures and points in four double/int input-output combinations. It
 * also offers three ways to define the transformation from control points, given as IPoint,
 * WKSPoint or ISurveyCoordinate.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("262E8837-D642-11D4-9F9D-00104B4C8512")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHelmertTransformation2D : ESRI.ArcGIS.Geometry.ITransformation
    {
        
        /// <summary>
        /// No MethodImpl appears here; the implementing class supplies the extern InternalCall
        /// bodies. Because the interface is IUnknown-based, member order sets the vtable slot each
        /// call uses.
        /// </summary>
        void TransformMeasuresFF(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cMeasures, ref double inMeasures, ref double outMeasures);
        
        void TransformMeasuresFI(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cMeasures, ref double inMeasures, ref int outMeasures);
        
        void TransformMeasuresIF(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cMeasures, ref int inMeasures, ref double outMeasures);
        
        void TransformMeasuresII(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cMeasures, ref int inMeasures, ref int outMeasures);
        
        void TransformPointsFF(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cPoints, ref double inPoints, ref double outPoints);
        
        void TransformPointsFI(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cPoints, [In()] ref double inPoints, ref int outPoints);
        
        void TransformPointsIF(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cPoints, ref int inPoints, ref double outPoints);
        
        void TransformPointsII(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cPoints, ref int inPoints, ref int outPoints);
        
        /// <summary>
        /// Argument shapes match the class: a count followed by two references, here to IPoint
        /// interface pointers marshaled with UnmanagedType.Interface.
        /// </summary>
        void DefineFromControlPoints([In()] int numPoints, [MarshalAs(UnmanagedType.Interface)] [In()] ref ESRI.ArcGIS.Geometry.IPoint FromPoints, [MarshalAs(UnmanagedType.Interface)] [In()] ref ESRI.ArcGIS.Geometry.IPoint ToPoints);
        
        void DefineFromControlPointsEx([In()] int numPoints, [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] [In()] ref ESRI.ArcGIS.esriSystem.WKSPoint FromPoints, [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] [In()] ref ESRI.ArcGIS.esriSystem.WKSPoint ToPoints);
        
        void DefineFromSurveyControlPoints([In()] int numPoints, [MarshalAs(UnmanagedType.Interface)] [In()] ref ISurveyCoordinate FromPoints, [MarshalAs(UnmanagedType.Interface)] [In()] ref ISurveyCoordinate ToPoints);
    }
}
