/*
 * Declares a creatable COM snap agent wrapper whose extern members forward to the COM object
 * registered under the class GUID. Name and Snap exist twice. The public virtual versions serve
 * ISnapAgent and the class type, and explicit copies serve ISurveySnapAgent. The remaining public
 * members take survey renderers or return survey objects from the COM side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// Object implemented by the standard asset snap agent for ArcMap. The asset
	///     snap agent accepts any feature renderer and includes it in the snap
	///     operation.
	///
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5140DAA4-1459-11D5-BAED-50A205000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ASPointRendererSnapAgentClass : ASPointRendererSnapAgent, ESRI.ArcGIS.Editor.ISnapAgent, ESRI.ArcGIS.SurveyExt.ISurveySnapAgent
	{
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Passes a geometry, a point and a double tolerance to the COM object and returns its bool
		/// result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Snap([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry geom, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point, [In] double tolerance);

		extern string ESRI.ArcGIS.SurveyExt.ISurveySnapAgent.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// This is the explicit ISurveySnapAgent version and is reached only through an
		/// ISurveySnapAgent reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveySnapAgent.Snap([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry geom, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point, [In] double tolerance);

		/// <summary>
		/// CanHandle and AddRenderer take an ISurveyRenderer. ASPointRendererClass implements that
		/// interface, so it can be passed here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanHandle([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyRenderer Renderer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddRenderer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyRenderer Renderer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// Read-only properties that return survey objects as COM interface pointers. The class
		/// declares no setter for either one.
		/// </summary>
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject SnappedSurveyObject
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject MasterSurveyObject
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
