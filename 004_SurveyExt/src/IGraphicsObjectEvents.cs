/*
 * Declares a one-method COM interface that receives a spatial reference and a geometry reference
 * and returns an esriSurveyCreateGeometryType value.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("3E8CB881-3B1E-11D4-BA10-8EB0F2000000")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IGraphicsObjectEvents
	{
		/// <summary>
		/// NewGeometry is passed in and out by reference, so the callee can hand back a different
		/// geometry object than it received.
		/// </summary>
		esriSurveyCreateGeometryType CreateGeometry([In][MarshalAs(UnmanagedType.Interface)] ISpatialReference GraphicsSpatialReference, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IGeometry NewGeometry);
	}
}
