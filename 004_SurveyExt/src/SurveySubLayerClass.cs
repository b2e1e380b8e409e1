/*
 * Wraps the COM survey sub-layer so managed code can use it as a map layer through ILayer and as a
 * survey sub-layer through ISurveySubLayer. The runtime forwards every member to the COM object
 * created from the class Guid. The events at the end come from the two source interfaces named in
 * ComSourceInterfaces, the layer events and the extended layer events, so handlers attached here
 * receive the notifications the COM object raises.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
using esriSystem = ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for SurveySubLayerClass.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("959FC3C1-10A8-11D5-BAE9-C8AA62000000"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("ESRI.ArcGIS.Carto.ILayerEvents, ESRI.ArcGIS.Carto, Version=9.2.3.1380, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0ESRI.ArcGIS.SurveyExt.ILayerEventsEx\0\0")]
	public class SurveySubLayerClass : SurveySubLayer, ISurveySubLayer, ILayerEvents_Event, ESRI.ArcGIS.Carto.ILayer, ILayerEventsEx_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] ISurveyRenderer Renderer);

		/// <summary>
		/// Implemented explicitly because the class also declares an event named
		/// DrawingPropsChanged, and C# does not allow a method and an event with the same name on
		/// one type. As a result, this method is reached only through an ISurveySubLayer reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISurveySubLayer.DrawingPropsChanged();

		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		public virtual extern bool Valid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern IEnvelope AreaOfInterest
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern double MinimumScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		public virtual extern double MaximumScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		public virtual extern bool Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		public virtual extern bool ShowTips
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The accessor of a parameterized property, exposed as a plain method: x and y give a
		/// location and Tolerance a distance around it. The tip comes back as a BSTR, which is
		/// marshalled to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_TipText([In] double x, [In] double y, [In] double Tolerance);

		public virtual extern bool Cached
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		public virtual extern int SupportedDrawPhases
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Set-only: there is no getter here, so a spatial reference can be assigned but not read
		/// back through this class.
		/// </summary>
		public virtual extern ISpatialReference SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// DrawPhase names the phase being drawn, Display is the target, and TrackCancel is the
		/// caller's cancel tracker, handed through to the COM object unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel TrackCancel);
		/// <summary>
		/// The handler delegate types tie DrawingPropsChanged and DataSourceChanged to the extended
		/// layer events and VisibilityChanged to the base layer events.
		/// </summary>
		public virtual extern event ILayerEventsEx_DrawingPropsChangedEventHandler DrawingPropsChanged;
		public virtual extern event ILayerEventsEx_DataSourceChangedEventHandler DataSourceChanged;
		public virtual extern event ILayerEvents_VisibilityChangedEventHandler VisibilityChanged;
	}
}
