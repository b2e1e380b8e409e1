/*
 * Declares a managed wrapper for a COM point renderer. Creating it with new makes the runtime
 * create the COM object registered under the class GUID. Every member is an extern InternalCall
 * stub, so all work runs inside that COM object, and a failing HRESULT reaches the caller as a
 * .NET exception. The signatures split into a setup pair that takes a survey dataset (CanHandle,
 * Init) and members that take a class Index (Draw, DrawHighlighted, get_Class, GetClassFilter,
 * Search). The ISurveyRenderer members appear twice, once public and once explicit. Legend and
 * property-support members are exposed only as public virtual members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// Object implemented by the ArcMap standard point asset renderer. This
	///     interface is similar to the IRenderer but it handles asset data stored in survey
	///     databases.
	///
	/// </summary>
	[ComImport]
	[Guid("69D3F675-10F1-11D5-BAE9-C8AA62000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ASPointRendererClass : ASPointRenderer, IASPointRenderer, ESRI.ArcGIS.SurveyExt.ISurveyRenderer, ESRI.ArcGIS.Carto.ILegendInfo, ESRI.ArcGIS.esriSystem.IPropertySupport
	{
		/// <summary>
		/// Returns the COM object's yes or no for the given dataset, which is marshalled as an
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanHandle([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset);

		/// <summary>
		/// Takes the dataset, a ShowAllSurveys flag and a survey enumeration. Only the flag is a
		/// plain value; the other two are passed as COM interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset, [In] bool ShowAllSurveys, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IEnumSurvey Surveys);

		/// <summary>
		/// Index, DrawPhase, the display and the cancel tracker are forwarded unchanged. DrawPhase
		/// is an esriDrawPhase value, and SupportedDrawPhases reports phases through
		/// ISurveyRenderer only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] int Index, [In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawHighlighted([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IColor HighlightColor, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter Filter, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyClass get_Class([In] int Index);

		/// <summary>
		/// WhereClause is marshalled as a BSTR in both directions, so the COM object can replace
		/// the caller's string. The bool result comes back separately from the clause.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetClassFilter([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string WhereClause);

		/// <summary>
		/// Returns an enumerator of survey objects for the class at Index, with Filter applied.
		/// Recycling and TrackCancel are passed through as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject Search([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter Filter, [In] bool Recycling, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		/// <summary>
		/// Explicit implementation. Name, ObjectName, SurveyDataset, Surveys, SupportedDrawPhases,
		/// ClassCount and the indexer can be read only through an ISurveyRenderer reference, not
		/// through the class type.
		/// </summary>
		extern string ESRI.ArcGIS.SurveyExt.ISurveyRenderer.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string ESRI.ArcGIS.SurveyExt.ISurveyRenderer.ObjectName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// These are explicit twins of the public CanHandle, Init, Draw, DrawHighlighted,
		/// get_Class, GetClassFilter and Search. A call through an ISurveyRenderer reference lands
		/// here, while a call through the class type lands on the public virtual version.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyRenderer.CanHandle([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.SurveyExt.ISurveyRenderer.Init([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset, [In] bool ShowAllSurveys, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IEnumSurvey Surveys);

		extern ESRI.ArcGIS.SurveyExt.ISurveyDataset ESRI.ArcGIS.SurveyExt.ISurveyRenderer.SurveyDataset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.SurveyExt.IEnumSurvey ESRI.ArcGIS.SurveyExt.ISurveyRenderer.Surveys
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern int ESRI.ArcGIS.SurveyExt.ISurveyRenderer.SupportedDrawPhases
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.SurveyExt.ISurveyRenderer.Draw([In] int Index, [In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.SurveyExt.ISurveyRenderer.DrawHighlighted([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IColor HighlightColor, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter Filter, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		/// <summary>
		/// The indexer is keyed by a survey object rather than an int and returns a BSTR string
		/// from the COM side.
		/// </summary>
		extern string ESRI.ArcGIS.SurveyExt.ISurveyRenderer.this[ESRI.ArcGIS.SurveyExt.ISurveyObject Object] { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		extern int ESRI.ArcGIS.SurveyExt.ISurveyRenderer.ClassCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.ISurveyClass ESRI.ArcGIS.SurveyExt.ISurveyRenderer.get_Class([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyRenderer.GetClassFilter([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string WhereClause);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ESRI.ArcGIS.SurveyExt.ISurveyRenderer.Search([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter Filter, [In] bool Recycling, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		/// <summary>
		/// The ILegendInfo members are implemented implicitly, so they can be called on the class
		/// type as well as through the interface.
		/// </summary>
		public virtual extern int LegendGroupCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Carto.ILegendGroup get_LegendGroup(int Index);

		public virtual extern ESRI.ArcGIS.Carto.ILegendItem LegendItem
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// SymbolsAreGraduated is the only property in this class with a setter. The value assigned
		/// is passed to the COM object.
		/// </summary>
		public virtual extern bool SymbolsAreGraduated
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The IPropertySupport members take a plain object marshalled as IUnknown, so any
		/// COM-visible object can be passed in. The COM side decides whether it applies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		/// <summary>
		/// Hands newObject to the COM object and returns an object marshalled back as IUnknown.
		/// Callers must cast the result to the interface they expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
	}
}
