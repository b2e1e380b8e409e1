/*
 * Declares managed bindings for six COM classes around a survey layer: the layer, a context
 * analyzer and a shortcut menu for it, two property pages, and a factory that produces layers.
 * None of the members has a managed body. Each extern InternalCall method is forwarded by the
 * runtime to the COM object created for that class, and a failing HRESULT reaches the caller as an
 * exception rather than as a return value. The classes keep no managed state and make no calls to
 * each other in this code.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Coclass wrapper that can be created with new, which activates the COM class registered under
    /// this GUID. Changing the GUID therefore changes what gets created. ComSourceInterfaces names
    /// two event source interfaces, separated by a null character and ended by two. This tells the
    /// runtime which connection points back the extern events declared at the end of the class.
    /// </summary>
    [ComImport, Guid("E6AB47B2-092D-11D4-BA14-00508BA0C8DD")]
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("ESRI.ArcGIS.Carto.ILayerEvents, ESRI.ArcGIS.Carto, Version=9.2.3.1380, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0ESRI.ArcGIS.SurveyExt.ILayerEventsEx\0\0")]
    public class SurveyLayerClass : SurveyLayer, ISurveyLayer, ILayerEvents_Event, ESRI.ArcGIS.Carto.ICompositeLayer, ESRI.ArcGIS.Carto.ILayer, ESRI.ArcGIS.Carto.ILayerInfo, ILayerEventsEx_Event
    {
        /// <summary>
        /// Survey crosses as a COM interface pointer. How the layer holds it, and what RemoveSurvey
        /// does with one it never received, is settled by the COM object, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSurvey([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveSurvey([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey);
        /// <summary>
        /// Index goes in by value, but SubLayer is in-out. The caller's reference is sent in and
        /// replaced by whatever the COM method writes back, and the bool result comes back
        /// separately from that reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetSubLayer([In] int Index, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ISurveySubLayer SubLayer);
        /// <summary>
        /// AddSubLayer takes no position, while InsertSubLayer takes an explicit Index. In both,
        /// ShowInComposite is passed as a plain bool next to the sub-layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSubLayer([In, MarshalAs(UnmanagedType.Interface)] ISurveySubLayer SubLayer, [In] bool ShowInComposite);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertSubLayer([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ISurveySubLayer SubLayer, [In] bool ShowInComposite);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSubLayer([In, MarshalAs(UnmanagedType.Interface)] ISurveySubLayer SubLayer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearSubLayers();
        /// <summary>
        /// Implemented explicitly because the class also declares a public event named
        /// DrawingPropsChanged, and C# does not allow a method and an event with the same name in
        /// one class. Callers reach this method only through an ISurveyLayer reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISurveyLayer.DrawingPropsChanged();
        /// <summary>
        /// SpecialName marks get_Count and get_Layer as property accessors of the composite-layer
        /// interface. Sub-layers are read one at a time by index through get_Layer, not as a
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_Count();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.ILayer get_Layer([In] int Index);
        /// <summary>
        /// The name is marshaled as a BSTR in both directions, so the getter returns a new managed
        /// string.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Name([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Valid();
        /// <summary>
        /// The area of interest comes back as an envelope interface, and no setter is declared for
        /// it here.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope get_AreaOfInterest();
        /// <summary>
        /// Minimum and maximum scale each have a getter and a setter taking a plain double. Nothing
        /// in this code checks the two values against each other.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_MinimumScale();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_MinimumScale([In] double MinScale);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_MaximumScale();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MaximumScale([In] double MaxScale);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_Visible();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Visible([In] bool Visible);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ShowTips();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ShowTips([In] bool show);
        /// <summary>
        /// The point and tolerance are passed as doubles, and the tip text is marshaled back from a
        /// BSTR.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TipText([In] double x, [In] double y, [In] double Tolerance);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_Cached();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Cached([In] bool Cached);
        /// <summary>
        /// Supported draw phases come back as a plain int, whereas Draw takes a single
        /// esriDrawPhase value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_SupportedDrawPhases();
        /// <summary>
        /// Only a setter is declared, so the spatial reference can be assigned through this class
        /// but not read back from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_SpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference p0);
        /// <summary>
        /// Draw receives the phase, the display to draw on and a cancel tracker. All three are
        /// handed straight to the COM implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
        /// <summary>
        /// The four image accessors return OLE_HANDLE values typed as int. They are raw handles,
        /// not managed image objects.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
        public virtual extern int get_SmallImage();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
        public virtual extern int get_SmallSelectedImage();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
        public virtual extern int get_LargeImage();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
        public virtual extern int get_LargeSelectedImage();
        /// <summary>
        /// Extern events: adding or removing a handler is routed by the runtime to the connection
        /// point of the matching source interface named in ComSourceInterfaces. Judging by the
        /// delegate types, the first two come from ILayerEventsEx and VisibilityChanged from
        /// ILayerEvents.
        /// </summary>
        public virtual extern event ILayerEventsEx_DrawingPropsChangedEventHandler DrawingPropsChanged;
        public virtual extern event ILayerEventsEx_DataSourceChangedEventHandler DataSourceChanged;
        public virtual extern event ILayerEvents_VisibilityChangedEventHandler VisibilityChanged;
    }


    /// <summary>
    /// Creatable wrapper for a context analyzer. It exposes a read-write priority and returns the
    /// menu to use for a given object.
    /// </summary>
    [ComImport, Guid("6B7BA7E2-2578-11D4-BA33-00508BA0C8DD"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SurveyLayerContextAnalyzerClass : SurveyLayerContextAnalyzer, ESRI.ArcGIS.Carto.IContextAnalyzer
    {
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_Priority();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Priority([In] int Priority);
        /// <summary>
        /// The context object crosses as IUnknown, so any COM object can be passed. The menu's
        /// class identifier comes back through the out parameter as a UID, not as the return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetContextMenu([In, MarshalAs(UnmanagedType.IUnknown)] object contextObject, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.UID clsidMenu);
    }


    /// <summary>
    /// Creatable wrapper for a menu definition that also implements the shortcut-menu interface. It
    /// reports its items, name and caption.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3FBF4C93-2645-11D4-BA34-00508BA0C8DD")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SurveyLayerContextMenuClass : SurveyLayerContextMenu, ESRI.ArcGIS.SystemUI.IMenuDef, ESRI.ArcGIS.Framework.IShortcutMenu
    {
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_ItemCount();
        /// <summary>
        /// The caller supplies the IItemDef and the method fills it for the item at pos.
        /// get_ItemCount reports how many items there are.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetItemInfo([In] int pos, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.IItemDef itemDef);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Caption();
    }


    /// <summary>
    /// Creatable wrapper for a property page implementing both the page and the page-context
    /// interfaces. Every call is forwarded to the COM class under this GUID.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("4D96352C-28F7-4F84-9FEB-08642955F797"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SurveyLayerDataSourcePPClass : ESRI.ArcGIS.Framework.IPropertyPage, SurveyLayerDataSourcePP, ESRI.ArcGIS.Framework.IPropertyPageContext
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IPropertyPageSite pPageSite);
        /// <summary>
        /// The parent window handle and the rectangle are passed by reference as structs. bModal is
        /// an int carrying a COM BOOL, not a managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In, ComAliasName("ESRI.ArcGIS.Framework.wireHWND")] ref ESRI.ArcGIS.Framework._RemotableHandle hWndParent, [In] ref ESRI.ArcGIS.Display.tagRECT pRect, [In] int bModal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out ESRI.ArcGIS.Framework.tagPROPPAGEINFO pPageInfo);
        /// <summary>
        /// cObjects is an unsigned count passed alongside a reference to an object marshaled as
        /// IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        /// <summary>
        /// nCmdShow is an unsigned show-window code passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] uint nCmdShow);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In] ref ESRI.ArcGIS.Display.tagRECT pRect);
        /// <summary>
        /// Declared void, so any result the COM method signals through a success HRESULT is not
        /// visible to managed callers. Only a failure shows up, as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsPageDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In] ref ESRI.ArcGIS.Framework.tagMSG pMsg);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_Priority();
        /// <summary>
        /// unkArray crosses as a VARIANT (UnmanagedType.Struct), and the bool says whether the page
        /// applies to it. CreateCompatibleObject and QueryObject pass VARIANTs the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);
        /// <summary>
        /// Help file and help id are both looked up per controlID. The file name is returned as a
        /// BSTR, the id as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHelpFile([In] int controlID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetHelpId([In] int controlID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
    }


    /// <summary>
    /// Declares the same page and page-context members as the data-source page, differing only in
    /// the COM class it activates. A change to either interface's signatures has to be made in both
    /// member lists.
    /// </summary>
    [ComImport, Guid("FFA0F322-42F1-11D4-BA17-8C0219000000"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SurveyLayerDisplayPPClass : ESRI.ArcGIS.Framework.IPropertyPage, SurveyLayerDisplayPP, ESRI.ArcGIS.Framework.IPropertyPageContext
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IPropertyPageSite pPageSite);
        /// <summary>
        /// Same marshaling as the data-source page: handle and rectangle by reference, and the
        /// modal flag as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In, ComAliasName("ESRI.ArcGIS.Framework.wireHWND")] ref ESRI.ArcGIS.Framework._RemotableHandle hWndParent, [In] ref ESRI.ArcGIS.Display.tagRECT pRect, [In] int bModal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out ESRI.ArcGIS.Framework.tagPROPPAGEINFO pPageInfo);
        /// <summary>
        /// Unsigned count plus a single IUnknown reference, as on the data-source page.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] uint nCmdShow);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In] ref ESRI.ArcGIS.Display.tagRECT pRect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsPageDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In] ref ESRI.ArcGIS.Framework.tagMSG pMsg);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_Priority();
        /// <summary>
        /// Applies, CreateCompatibleObject and QueryObject exchange VARIANTs, so callers pass boxed
        /// values rather than typed interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetHelpFile([In] int controlID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetHelpId([In] int controlID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
    }


    /// <summary>
    /// Creatable wrapper for a layer factory that also implements the COM error-info interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("E9FA290C-06D4-11D4-BA12-00508BA0C8DD"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SurveyLayerFactoryClass : SurveyLayerFactory, ESRI.ArcGIS.Carto.ILayerFactory, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        /// <summary>
        /// Public name and layer category are read-only BSTR properties of the factory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PublicName();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LayerCategory();
        /// <summary>
        /// LoadLayers takes no input and returns a layer enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IEnumLayer LoadLayers();
        /// <summary>
        /// get_CanCreate and Create both take the input object as IUnknown. Create returns an
        /// enumerator of layers rather than a single layer.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_CanCreate([In, MarshalAs(UnmanagedType.IUnknown)] object inputObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IEnumLayer Create([In, MarshalAs(UnmanagedType.IUnknown)] object inputObject);
        /// <summary>
        /// riid is passed by reference as a Guid. Because the method is declared void, its answer
        /// travels only in the HRESULT, and a failing one surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
