/*
 * Exposes a COM-created vertex renderer to .NET: every method is an extern that the runtime
 * forwards to the native object registered under the class Guid, so no logic runs in managed code.
 * Callers set labels and descriptions per symbol type and pass a survey link cache through Init.
 * They then use the object as a feature renderer and legend source, and its settings travel
 * through the stream persistence methods. Strings cross as BSTRs and objects as interface
 * pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;


namespace ESRI.ArcGIS.SurveyExt
{
	
	/// <summary>
	/// ComImport makes new create the native object by the CLSID in the Guid attribute, and
	/// ClassInterface None means .NET generates no class interface, so callers reach it through the
	/// listed interfaces.
	/// </summary>
	[TypeLibType(2)]
	[Guid("EEF3C2F7-12FF-11D4-A58E-006008BB6EB9")]
	[ClassInterface((short) 0)]
	[ComImport]
	public class FeatureVertexRendererClass : FeatureVertexRenderer, IFeatureVertexRenderer, ESRI.ArcGIS.Carto.ILegendInfo, ESRI.ArcGIS.Carto.IFeatureRenderer, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		/// <summary>
		/// The symbol type is passed as an index next to the text, so one label or description is
		/// addressed per symbol type; the managed string is marshaled to a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Label([In] esriSurveyFeatureVertexSymbolType SymbolType, [In, MarshalAs(UnmanagedType.BStr)] string Label);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Label([In] esriSurveyFeatureVertexSymbolType SymbolType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Description([In] esriSurveyFeatureVertexSymbolType SymbolType, [In, MarshalAs(UnmanagedType.BStr)] string Descrition);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Description([In] esriSurveyFeatureVertexSymbolType SymbolType);

		/// <summary>
		/// Init takes the survey link cache as an interface pointer; it is the only member here
		/// that accepts that cache type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IFeatureSurveyLinkCache Cache);

        /// <summary>
        /// Legend members appear as plain get_ methods, so callers invoke them as methods rather
        /// than as properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_LegendGroupCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.ILegendGroup get_LegendGroup(int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.ILegendItem get_LegendItem();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_SymbolsAreGraduated();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_SymbolsAreGraduated([In] bool SymbolsAreGraduated);

		/// <summary>
		/// CanRender, PrepareFilter and Draw pass geodatabase and display objects as interface
		/// pointers; Draw also receives the draw phase and a cancel tracker.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass featClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareFilter([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass fc, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter queryFilter);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor cursor, [In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Display.ISymbol get_SymbolByFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_RenderPhase([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ExclusionSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureIDSet p0);

		/// <summary>
		/// GetClassID and GetSizeMax return through out parameters, so the caller receives the
		/// CLSID and the size struct without passing initial values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
