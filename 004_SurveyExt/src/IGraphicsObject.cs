/*
 * Declares a COM interface for an object that draws itself using a given display, symbol, geometry
 * and draw style, answers hit tests at a point, and manages its geometry for an envelope.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("2EC8657F-AEFE-11D3-BBA7-204C4F4F5020")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IGraphicsObject
	{
		void Draw([In] esriDrawPhase DrawPhase, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol, [In] bool SymbolInstalled, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] esriDrawStyle DrawStyle);
		/// <summary>
		/// HitDistance is passed in and out by reference, so the callee can write a distance back
		/// to the caller in addition to the bool result.
		/// </summary>
		bool HitTest([In][MarshalAs(UnmanagedType.Interface)] IPoint QueryPoint, [In] double SearchRadius, [In][Out] ref double HitDistance);

		void ManageGeometry([In][MarshalAs(UnmanagedType.Interface)] IEnvelope InvalidArea);
	}
}
