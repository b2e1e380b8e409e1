/*
 * Declares managed wrappers for four COM classes in the survey package: a measurement renderer,
 * two property page classes and a model. Each class is marked ComImport with a fixed Guid, so
 * constructing one asks COM to create that class. Every member is an extern InternalCall stub with
 * no managed body, and the runtime forwards each call to the matching method on the COM object.
 * MarshalAs and In/Out attributes fix how arguments cross the boundary, for example interfaces as
 * COM interface pointers and strings as BSTR or wide C strings. No class here has fields, so all
 * state lives in the COM objects and any rule on call order comes from them, not from this code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// COGOMeasurementRenderer Class
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(2)]
	[Guid("FBA1B2B8-12E0-11D5-BAE9-C8AA62000000")]
	[ComImport]
	public class COGOMeasurementRendererClass : COGOMeasurementRenderer, ICOGOMeasurementRenderer, ESRI.ArcGIS.SurveyExt.ISurveyRenderer, ESRI.ArcGIS.Carto.ILegendInfo, ESRI.ArcGIS.esriSystem.IPropertySupport
	{
		#region ISurveyRenderer implementation

		/// <summary>
		/// Public virtual members like this one are what a caller reaches through a variable typed
		/// as the class. The explicit ISurveyRenderer members further down are what a caller
		/// reaches after casting to that interface. Both kinds are forwarded to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool CanHandle(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset
			);

		/// <summary>
		/// Takes the dataset and the survey enumeration as COM interface pointers. No managed copy
		/// is kept, since this wrapper has no fields.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Init(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset, 
			[In] bool ShowAllSurveys, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IEnumSurvey Surveys
			);

		/// <summary>
		/// Draw has no return value and no PreserveSig, so a failing HRESULT from the COM side
		/// surfaces as a managed exception rather than as a status code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Draw(
			[In] int Index, 
			[In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel
			);

		/// <summary>
		/// Takes the same Index, Display and TrackCancel as Draw, plus a highlight colour and a
		/// survey object filter, each passed as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void DrawHighlighted(
			[In] int Index, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IColor HighlightColor, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter Filter,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel
			);

		/// <summary>
		/// Written as a get_ method rather than as an indexed property. The matching ClassCount
		/// getter is reachable only through an ISurveyRenderer cast, because this class declares no
		/// public counterpart for it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.SurveyExt.ISurveyClass get_Class(
			[In] int Index
			);

		/// <summary>
		/// WhereClause is an In/Out BSTR. The caller's current string is sent to COM, and whatever
		/// string COM leaves in it replaces the caller's variable on return. The bool result is a
		/// separate return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool GetClassFilter(
			[In] int Index,
			[In, Out, MarshalAs(UnmanagedType.BStr)] ref string WhereClause
			);

		/// <summary>
		/// Returns a COM enumerator interface for survey objects. The Recycling flag and
		/// TrackCancel are passed through unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.SurveyExt.IEnumSurveyObject Search(
			[In] int Index, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter Filter, 
			[In] bool Recycling, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel
			);

		#endregion

		#region Explicit ISurveyRenderer implementation

		/// <summary>
		/// Name and ObjectName exist only as explicit interface properties. Code holding a
		/// COGOMeasurementRendererClass reference must cast to ISurveyRenderer to read them.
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
		/// Explicit twin of the public CanHandle above. The interface slot needs its own extern
		/// declaration, even though both forward to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyRenderer.CanHandle(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset
			);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.SurveyExt.ISurveyRenderer.Init(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset, 
			[In] bool ShowAllSurveys, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IEnumSurvey Surveys
			);

		/// <summary>
		/// Getter only. This wrapper offers no way to set the dataset directly.
		/// </summary>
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

		/// <summary>
		/// Returned as a plain int, not as the esriDrawPhase enum that Draw takes. Callers that
		/// compare it with esriDrawPhase values need a cast.
		/// </summary>
		extern int ESRI.ArcGIS.SurveyExt.ISurveyRenderer.SupportedDrawPhases
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.SurveyExt.ISurveyRenderer.Draw(
			[In] int Index, 
			[In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel
			);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.SurveyExt.ISurveyRenderer.DrawHighlighted(
			[In] int Index, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IColor HighlightColor,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter Filter,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel
			);

		/// <summary>
		/// An indexer keyed by a survey object that returns a string. It is readable only after
		/// casting to ISurveyRenderer, as this[Object].
		/// </summary>
		extern string ESRI.ArcGIS.SurveyExt.ISurveyRenderer.this[ESRI.ArcGIS.SurveyExt.ISurveyObject Object] { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		extern int ESRI.ArcGIS.SurveyExt.ISurveyRenderer.ClassCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.ISurveyClass ESRI.ArcGIS.SurveyExt.ISurveyRenderer.get_Class(
			[In] int Index
			);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyRenderer.GetClassFilter(
			[In] int Index,
			[In, Out, MarshalAs(UnmanagedType.BStr)] ref string WhereClause
			);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ESRI.ArcGIS.SurveyExt.ISurveyRenderer.Search(
			[In] int Index, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter Filter, 
			[In] bool Recycling, 
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel
			);

		#endregion

		#region ILegendInfo implementation

		/// <summary>
		/// The legend members appear as get_/set_ methods on the class rather than as properties,
		/// so callers on the class type call get_LegendGroupCount() instead of reading a property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual int get_LegendGroupCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.Carto.ILegendGroup get_LegendGroup(
			int Index
			);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.Carto.ILegendItem get_LegendItem();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool get_SymbolsAreGraduated();

		/// <summary>
		/// Setter paired with get_SymbolsAreGraduated. The value is held by the COM object, not by
		/// this wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void set_SymbolsAreGraduated(
			[In] bool SymbolsAreGraduated
			);

		#endregion

		#region IPropertySupport implementation

		/// <summary>
		/// The IPropertySupport members take IUnknown pointers, so any COM-visible object can be
		/// passed. Which objects are accepted is decided inside the COM class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool Applies(
			[In, MarshalAs(UnmanagedType.IUnknown)] object pUnk
			);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool CanApply(
			[In, MarshalAs(UnmanagedType.IUnknown)] object pUnk
			);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		extern public virtual object get_Current(
			[In, MarshalAs(UnmanagedType.IUnknown)] object pUnk
			);

		/// <summary>
		/// Returns an object marshalled as IUnknown. Callers cast it to the interface they need,
		/// and that cast on the runtime callable wrapper goes through QueryInterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		extern public virtual object Apply(
			[In, MarshalAs(UnmanagedType.IUnknown)] object newObject
			);

		#endregion
	}
	
	/// <summary>
	/// COGOMeasurementRendererDirectionPPClass Class
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(2)]
	[Guid("0C5B4A29-2932-4901-B385-5558C63FA739")]
	[ComImport]
	public class COGOMeasurementRendererDirectionPPClass : COGOMeasurementRendererDirectionPP, ESRI.ArcGIS.Framework.IPropertyPage
	{
		#region IPropertyPage implementation

		/// <summary>
		/// These are the standard IPropertyPage lifecycle members. The host supplies the page site
		/// here before Activate creates the page under hWndParent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void SetPageSite(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IPropertyPageSite pPageSite
			);

		/// <summary>
		/// hWndParent is passed as a ref to a _RemotableHandle struct aliased as wireHWND, not as
		/// an IntPtr. pRect is also passed by ref even though it is marked In. bModal is an int
		/// used as a flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Activate(
			[In, ComAliasName("ESRI.ArcGIS.Framework.wireHWND")] 
			ref ESRI.ArcGIS.Framework._RemotableHandle hWndParent, 
			[In] 
			ref ESRI.ArcGIS.Display.tagRECT pRect, 
			[In] int bModal
			);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Deactivate();

		/// <summary>
		/// The COM object fills in the out struct, and nothing is read from the caller's copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GetPageInfo(out ESRI.ArcGIS.Framework.tagPROPPAGEINFO pPageInfo);

		/// <summary>
		/// cObjects is an unsigned count passed together with a ref object marshalled as IUnknown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void SetObjects(
			[In] uint cObjects, 
			[In, MarshalAs(UnmanagedType.IUnknown)] 
			ref object ppUnk
			);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Show([In] uint nCmdShow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Move(
			[In] 
			ref ESRI.ArcGIS.Display.tagRECT pRect
			);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void IsPageDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Apply();

		/// <summary>
		/// pszHelpDir is marshalled as LPWStr, a null-terminated UTF-16 string, unlike the BSTR
		/// strings used by the renderer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void TranslateAccelerator([In] ref ESRI.ArcGIS.Framework.tagMSG pMsg);

		#endregion
	}
	
	/// <summary>
	/// COGOMeasurementRendererGeneralPPClass Class
	/// </summary>
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("FBA1B2BA-12E0-11D5-BAE9-C8AA62000000")]
	[ComImport]
	public class COGOMeasurementRendererGeneralPPClass : COGOMeasurementRendererGeneralPP, ESRI.ArcGIS.Framework.IPropertyPage, ESRI.ArcGIS.SurveyExt.ISurveyRendererPropertyPage
	{
		#region IPropertyPage implementation

		/// <summary>
		/// Same IPropertyPage surface as the direction page class above. The two classes differ in
		/// their Guid, in their coclass interface and in the extra ISurveyRendererPropertyPage
		/// members below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void SetPageSite(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IPropertyPageSite pPageSite
			);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Activate(
			[In, ComAliasName("ESRI.ArcGIS.Framework.wireHWND")] 
			ref ESRI.ArcGIS.Framework._RemotableHandle hWndParent, 
			[In] 
			ref ESRI.ArcGIS.Display.tagRECT pRect, 
			[In] int bModal
			);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Deactivate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GetPageInfo(out ESRI.ArcGIS.Framework.tagPROPPAGEINFO pPageInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void SetObjects(
			[In] uint cObjects, 
			[In, MarshalAs(UnmanagedType.IUnknown)] 
			ref object ppUnk
			);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Show([In] uint nCmdShow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Move(
			[In] 
			ref ESRI.ArcGIS.Display.tagRECT pRect
			);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void IsPageDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Apply();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void TranslateAccelerator([In] ref ESRI.ArcGIS.Framework.tagMSG pMsg);

		#endregion

		#region ISurveyRendererPropertyPage implementation

		/// <summary>
		/// Returns a UID as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.esriSystem.UID get_RendererClsid();

		/// <summary>
		/// The preview image comes back as an OLE_HANDLE held in a 32-bit int. The handle is not
		/// wrapped in any managed type here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		extern public virtual int get_PreviewImage();

		#endregion
		/// <summary>
		/// Explicit property forms of the two getters above, so the same values can be read as
		/// properties through an ISurveyRendererPropertyPage reference.
		/// </summary>
		extern int ESRI.ArcGIS.SurveyExt.ISurveyRendererPropertyPage.PreviewImage { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyRendererPropertyPage.RendererClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}

	/// <summary>
	/// COGOModel Class
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(2)]
	[Guid("966D0F92-BCC3-11D4-BA8B-5AF858000000")]
	[ComImport]
	public class COGOModelClass : COGOModel, ESRI.ArcGIS.SurveyExt.ISurveyModel
	{
		#region ISurveyModel implementation

		/// <summary>
		/// Model metadata getters. Each one goes to the COM object on every call, because this
		/// wrapper caches nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern public virtual string get_Name();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern public virtual string get_Description();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.esriSystem.UID get_ID();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual int get_ParentModelCount();

		/// <summary>
		/// Returns the dependency type directly and writes the parent's UID into the ref ID
		/// argument, which is marshalled in and out as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual ESRI.ArcGIS.SurveyExt.esriSurveyModelDependencyType GetParentModelInfo(
			[In] int Index, 
			[In, MarshalAs(UnmanagedType.Interface), Out] ref ESRI.ArcGIS.esriSystem.UID ID
			);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual int get_SurveyClassDefCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.SurveyExt.ISurveyClassDef get_SurveyClassDef(
			[In] int Index
			);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual int get_SurveyExtensionCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.esriSystem.UID get_SurveyExtensionClsid(
			[In] int Index
			);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.Geodatabase.IFields get_SurveyFields();

		/// <summary>
		/// Gives two outputs: a UID as the return value and an IScalarReference written back
		/// through the ref argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.esriSystem.UID GetSurveyFieldSR(
			[In] int Index, 
			[In, MarshalAs(UnmanagedType.Interface), Out] ref ESRI.ArcGIS.SurveyExt.IScalarReference ScalarReference
			);
		#endregion
		/// <summary>
		/// Explicit property forms of the parameterless getters above, reachable through an
		/// ISurveyModel reference. The indexed members and those with several outputs have no
		/// property form here.
		/// </summary>
		extern string ESRI.ArcGIS.SurveyExt.ISurveyModel.Description { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyModel.ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ESRI.ArcGIS.SurveyExt.ISurveyModel.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ESRI.ArcGIS.SurveyExt.ISurveyModel.ParentModelCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ESRI.ArcGIS.SurveyExt.ISurveyModel.SurveyClassDefCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ESRI.ArcGIS.SurveyExt.ISurveyModel.SurveyExtensionCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.SurveyExt.ISurveyModel.SurveyFields { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
