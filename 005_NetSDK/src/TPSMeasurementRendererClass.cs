/*
 * Exposes a COM survey measurement renderer to .NET. The class has no managed bodies: each extern
 * member marked InternalCall is routed by the runtime to the COM object whose class ID is in the
 * Guid attribute. Callers reach it through the interfaces it lists: ISurveyRenderer for setup,
 * drawing and searching by index, ILegendInfo for legend content, and IPropertySupport for
 * property exchange. Several renderer members are declared twice, once public and once as an
 * explicit ISurveyRenderer implementation, so which declaration a call binds to depends on the
 * type of the reference used.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// ComImport with this Guid makes new TPSMeasurementRendererClass() create the COM object for
	/// that class ID instead of a managed instance. ClassInterfaceType.None means no class
	/// interface is generated, so callers go through one of the listed interfaces.
	/// </summary>
	[Guid("FBA1B2B4-12E0-11D5-BAE9-C8AA62000000")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class TPSMeasurementRendererClass : ITPSMeasurementRenderer, TPSMeasurementRenderer, SurveyExt.ISurveyRenderer, ESRI.ArcGIS.Carto.ILegendInfo, ESRI.ArcGIS.esriSystem.IPropertySupport
	{
		/// <summary>
		/// The dataset crosses as a COM interface pointer and the bool comes back from the COM
		/// object; the explicit ISurveyRenderer.CanHandle below is a separate declaration with the
		/// same signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanHandle([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset) ;
		/// <summary>
		/// Dataset, show-all flag and survey enumerator arrive in one call and are handed to the
		/// COM object as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset, [In] bool ShowAllSurveys, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IEnumSurvey Surveys) ;
		/// <summary>
		/// The phase travels as an esriDrawPhase value, and the display and TrackCancel are passed
		/// as interface pointers next to the index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] int Index, [In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawHighlighted([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IColor HighlightColor, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter Filter, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyClass get_Class([In] int Index) ;
		/// <summary>
		/// WhereClause is marshalled as a BSTR in both directions, so the string the caller passes
		/// in may come back replaced; the bool result is returned separately from that string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetClassFilter([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string WhereClause) ;
		/// <summary>
		/// Returns an enumerator interface; the filter, Recycling flag and TrackCancel go across
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject Search([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter Filter, [In] bool Recycling, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel) ;
		/// <summary>
		/// Name and ObjectName are declared only as explicit ISurveyRenderer properties, so they
		/// can be read only through an ISurveyRenderer reference; each getter returns a BSTR
		/// converted to a .NET string.
		/// </summary>
		extern string SurveyExt.ISurveyRenderer.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string SurveyExt.ISurveyRenderer.ObjectName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool SurveyExt.ISurveyRenderer.CanHandle([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void SurveyExt.ISurveyRenderer.Init([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset, [In] bool ShowAllSurveys, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IEnumSurvey Surveys) ;
		extern ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyExt.ISurveyRenderer.SurveyDataset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.SurveyExt.IEnumSurvey SurveyExt.ISurveyRenderer.Surveys
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Comes back as a plain int, not as the esriDrawPhase type that Draw takes.
		/// </summary>
		extern int SurveyExt.ISurveyRenderer.SupportedDrawPhases
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void SurveyExt.ISurveyRenderer.Draw([In] int Index, [In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void SurveyExt.ISurveyRenderer.DrawHighlighted([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IColor HighlightColor, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter Filter, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel) ;
		/// <summary>
		/// Indexer keyed by a survey object rather than a number; it is reachable only through
		/// ISurveyRenderer and yields a string.
		/// </summary>
		extern string SurveyExt.ISurveyRenderer.this[ESRI.ArcGIS.SurveyExt.ISurveyObject Object] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// The class count exists only on the interface, while get_Class with the same Index
		/// parameter is also public on the class.
		/// </summary>
		extern int SurveyExt.ISurveyRenderer.ClassCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.ISurveyClass SurveyExt.ISurveyRenderer.get_Class([In] int Index) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool SurveyExt.ISurveyRenderer.GetClassFilter([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string WhereClause) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject SurveyExt.ISurveyRenderer.Search([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter Filter, [In] bool Recycling, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel) ;
		/// <summary>
		/// ILegendInfo's properties appear here as get_ and set_ methods; the group count pairs
		/// with get_LegendGroup(Index).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_LegendGroupCount() ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Carto.ILegendGroup get_LegendGroup(int Index) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Carto.ILegendItem get_LegendItem() ;
		/// <summary>
		/// Getter and setter of one legend property, split into two extern methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_SymbolsAreGraduated() ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_SymbolsAreGraduated([In] bool SymbolsAreGraduated) ;
		/// <summary>
		/// The IPropertySupport members take and return plain object marshalled as IUnknown, so any
		/// COM object can be offered to Applies, CanApply, get_Current and Apply.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk) ;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject) ;
	}
}
