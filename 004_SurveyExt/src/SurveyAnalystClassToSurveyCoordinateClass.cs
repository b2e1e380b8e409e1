/*
 * Declares managed wrappers for COM coclasses of the survey extension: an analyst extension, a
 * survey class definition, two property pages, a dataset name object and a coordinate record. Each
 * class is marked ComImport with a fixed Guid, so constructing one with new makes the runtime
 * activate that registered coclass. Each method and accessor marked InternalCall is forwarded by
 * the runtime to the matching interface slot on the native object instead of running managed code.
 * No class holds managed fields, so all state lives in the COM object. The marshalling attributes
 * on each signature decide how strings, interface pointers and VARIANTs cross the boundary.
 */
namespace ESRI.ArcGIS.SurveyExt {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Framework;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so members are reached
    /// through the interfaces listed on the class. ComSourceInterfaces names the outgoing interface
    /// whose calls surface as the NetworkSurveyChanged event below.
    /// </summary>
    [ComImport, Guid("42A84FA4-5B4F-11D5-B397-009027BE2299"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ESRI.ArcGIS.SurveyExt.ISurveyAnalystEvents\x0\x0")]
    public class SurveyAnalystClass : SurveyAnalyst, ISurveyAnalyst, ISurveyAnalystEvents_Event, IComputationNetworkAnalyst, IExtension {
        /// <summary>
        /// This is an explicit interface property, so it is reachable only after casting to
        /// IComputationNetworkAnalyst. The getter wraps the returned interface pointer in a runtime
        /// callable wrapper, and the setter passes the pointer inbound only.
        /// </summary>
        extern ISurvey IComputationNetworkAnalyst.NetworkSurvey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        /// <summary>
        /// None of these methods sets PreserveSig, so a failing HRESULT from the native object is
        /// thrown as an exception rather than returned. That holds for every void method in this
        /// namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        /// <summary>
        /// The command crosses as a COM interface pointer. If a managed object is passed, the
        /// runtime hands the native side a COM callable wrapper for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In, MarshalAs(UnmanagedType.Interface)] IComputationCommand Object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        /// Description is marshalled as a BSTR allocated for the call. Finished, a bool in a COM
        /// signature, is marshalled as a VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddInfo([In, MarshalAs(UnmanagedType.BStr)] string Description, [In] bool Finished);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddComputation([In, MarshalAs(UnmanagedType.Interface)] IComputation Computation, [In] esriSurveyComputationStateFlag State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddComputationInfo([In, MarshalAs(UnmanagedType.Interface)] IComputationInfo ComputationInfo, [In] esriSurveyComputationInfoStateType State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetComputationCycles([In, MarshalAs(UnmanagedType.Interface)] IEnumComputationCycle Cycles);
        /// <summary>
        /// ComputeDependent and SetComputeDependent form a get/set pair keyed by the same state
        /// value. To read back a flag, pass the same eState that was used when setting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ComputeDependent([In] esriSurveyComputationInfoStateType eState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetComputeDependent([In] esriSurveyComputationInfoStateType eState, [In] bool ComputeDependent);
        /// <summary>
        /// The accessor is exposed as a plain method, so callers invoke get_Name() directly rather
        /// than reading a property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        /// <summary>
        /// The VARIANT is passed by reference, so any value the native side writes into it is
        /// visible to the caller after Startup returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup([In, MarshalAs(UnmanagedType.Struct)] ref object initializationData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        /// <summary>
        /// The event has no managed accessor bodies. Adding or removing a handler is routed by the
        /// runtime to the COM connection point for the source interface named on the class.
        /// </summary>
        public virtual extern event ISurveyAnalystEvents_NetworkSurveyChangedEventHandler NetworkSurveyChanged;
    }

    /// <summary>
    /// Implements both the read interface and ISurveyClassDefEdit on one native object. Getters and
    /// setters declared in either place operate on the same instance.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("F60860F7-5C43-11D4-BA2E-AC5866000000"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SurveyClassDefClass : SurveyClassDef, ISurveyClassDef, ISurveyClassDefEdit {
        /// <summary>
        /// ScalarReference is marshalled in and out, so the reference the caller passes may be
        /// replaced on return. The UID is the separate return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UID GetFieldSR([In] int Index, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IScalarReference ScalarReference);
        /// <summary>
        /// Returns the role domain and also writes the destination class definition back through
        /// the ref parameter, so one call yields both halves of a relationship at Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRoleDomain GetRel([In] int Index, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ISurveyClassDef DestSurveyClassDef);
        /// <summary>
        /// Reads the index at Pos. It is the counterpart of set_Index further down, which writes at
        /// the same position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IIndex get_Index([In] int Pos);
        /// <summary>
        /// The explicit ISurveyClassDefEdit members below are get-only and visible only through a
        /// cast to that interface. Properties and methods on the same interface are declared
        /// separately, so each ends up in its own vtable slot.
        /// </summary>
        extern string ISurveyClassDefEdit.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string ISurveyClassDefEdit.AliasName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern esriSurveyObjectType ISurveyClassDefEdit.SurveyObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern UID ISurveyClassDefEdit.ExtensionClsid { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern UID ISurveyClassDefEdit.ObjectClsid { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern UID ISurveyClassDefEdit.ModelID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern int ISurveyClassDefEdit.FieldCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The indexer is an explicit interface member, so editDef[i] works only on a variable
        /// typed ISurveyClassDefEdit.
        /// </summary>
        extern IField ISurveyClassDefEdit.this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IFields ISurveyClassDefEdit.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern int ISurveyClassDefEdit.RelCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The public GetFieldSR above can satisfy any other listed interface with this signature.
        /// This explicit copy is the one reached by a call made through ISurveyClassDefEdit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern UID ISurveyClassDefEdit.GetFieldSR([In] int Index, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IScalarReference ScalarReference);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRoleDomain ISurveyClassDefEdit.GetRel([In] int Index, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ISurveyClassDef DestSurveyClassDef);
        extern int ISurveyClassDefEdit.IndexCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IGeometryDef ISurveyClassDefEdit.GeometryDef { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern string ISurveyClassDefEdit.ConfigKeyword { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// SetRel takes the destination definition and role domain as inputs, whereas GetRel
        /// returns the domain and hands the destination back by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRel([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ISurveyClassDef DestSurveyClassDef, [In, MarshalAs(UnmanagedType.Interface)] IRoleDomain RoleDomain);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Index([In] int Pos, [In, MarshalAs(UnmanagedType.Interface)] IIndex p1);
        /// <summary>
        /// SetFieldSR takes the UID as a third input, whereas GetFieldSR passes the scalar
        /// reference by reference and returns a UID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFieldSR([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IScalarReference ScalarReference, [In, MarshalAs(UnmanagedType.Interface)] UID UOMCatID);
        /// <summary>
        /// Assign is called with another definition passed inbound as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ISurveyClassDef OtherDef);
    }

    /// <summary>
    /// Wraps a property page that implements the standard OLE IPropertyPage. Under that protocol a
    /// host gives the page its site and objects, then activates, shows and moves it, and finally
    /// applies or deactivates it.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("96B45263-9640-11D4-BA5F-88EB0B000000")]
    public class SurveyClassGeneralPPClass : SurveyClassGeneralPP, ESRI.ArcGIS.Framework.IPropertyPage {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IPropertyPageSite pPageSite);
        /// <summary>
        /// hWndParent crosses as the remotable handle type aliased to wireHWND, and the rectangle
        /// is passed by reference. bModal is an int used as a BOOL, so any nonzero value means
        /// modal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([ComAliasName("ESRI.ArcGIS.Framework.wireHWND"), In] ref ESRI.ArcGIS.Framework._RemotableHandle hWndParent, [In] ref ESRI.ArcGIS.Display.tagRECT pRect, [In] int bModal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        /// <summary>
        /// The struct is an out parameter, so its contents on return come entirely from the native
        /// page.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out ESRI.ArcGIS.Framework.tagPROPPAGEINFO pPageInfo);
        /// <summary>
        /// cObjects is passed alongside ppUnk, an IUnknown handed over by reference.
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
        /// <summary>
        /// The help directory is marshalled as a null-terminated UTF-16 pointer (LPWStr) rather
        /// than a BSTR, as the IPropertyPage signature expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        /// <summary>
        /// The message struct is passed by reference, so the page receives a pointer to the
        /// caller's copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In] ref ESRI.ArcGIS.Framework.tagMSG pMsg);
    }

    /// <summary>
    /// Same IPropertyPage surface as the general page, plus IPropertyPageContext. The context
    /// members let a host ask the page for its priority, whether it applies, and for help, and let
    /// it cancel the page.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("4ED855D6-E566-11D4-9202-00508B48AE82")]
    public class SurveyClassLabelsPPClass : SurveyClassLabelsPP, ESRI.ArcGIS.Framework.IPropertyPage, ESRI.ArcGIS.Framework.IPropertyPageContext {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IPropertyPageSite pPageSite);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([ComAliasName("ESRI.ArcGIS.Framework.wireHWND"), In] ref ESRI.ArcGIS.Framework._RemotableHandle hWndParent, [In] ref ESRI.ArcGIS.Display.tagRECT pRect, [In] int bModal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out ESRI.ArcGIS.Framework.tagPROPPAGEINFO pPageInfo);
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_Priority();
        /// <summary>
        /// unkArray is marshalled by value as a VARIANT, so the caller can pass any
        /// VARIANT-compatible value, such as an array, without a typed signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);
        /// <summary>
        /// Both the argument and the result cross as VARIANTs, so the caller has to cast the
        /// returned object to whatever type it expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);
        /// <summary>
        /// GetHelpFile and GetHelpId take the same controlID, so a caller typically queries both
        /// for one control to get a file and a topic.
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
    /// Wraps a dataset name object that can be renamed, pointed at a workspace and persisted to a
    /// stream. Open resolves the name into the object it describes.
    /// </summary>
    [ComImport, Guid("4DB92A4B-AE2B-11D3-BBA7-204C4F4F5020"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SurveyClassNameClass : SurveyClassName, ISurveyClassName, ESRI.ArcGIS.Geodatabase.IDatasetName, ESRI.ArcGIS.esriSystem.IName, ESRI.ArcGIS.esriSystem.IPersistStream {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Name([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriDatasetType get_Type();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Category();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Category([In, MarshalAs(UnmanagedType.BStr)] string Category);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWorkspaceName get_WorkspaceName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_WorkspaceName([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumDatasetName get_SubsetNames();
        /// <summary>
        /// NameString is written and read through a separate pair of accessor methods, distinct
        /// from set_Name and get_Name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_NameString([In, MarshalAs(UnmanagedType.BStr)] string NameString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_NameString();
        /// <summary>
        /// The result is marshalled as a bare IUnknown. Casting it to a specific interface makes
        /// the runtime call QueryInterface, which throws InvalidCastException if that interface is
        /// unsupported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();
        /// <summary>
        /// GetClassID fills in the coclass Guid as an out value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load reads from a stream of the kind Save writes. A name should therefore be restored
        /// from a stream produced by Save, read from the position Save started at.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is an int used as a BOOL, so a nonzero value asks the object to reset its
        /// dirty state after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The maximum size comes back in the unsigned 64-bit _ULARGE_INTEGER struct through an out
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }

    /// <summary>
    /// Wraps a coordinate record that exposes point information, a point-info edit interface,
    /// coordinate values and results on one native object. Its coordinate properties are reachable
    /// only through explicit ISurveyCoordinate casts.
    /// </summary>
    [ComImport, Guid("544059AD-5FC3-11D5-922E-00508B48AE82"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class SurveyCoordinateClass : SurveyCoordinate, ISurveyPointInfo, ISurveyPointInfoEdit, ISurveyCoordinate, ISurveyResults {
        /// <summary>
        /// The object-typed properties here marshal as VARIANTs. A getter can therefore return any
        /// VARIANT-compatible value, including an empty one, and callers must check the type before
        /// casting.
        /// </summary>
        extern object ISurveyCoordinate.StdDevPosition { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern object ISurveyCoordinate.StdDevHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern object ISurveyCoordinate.M0 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern object ISurveyCoordinate.Qxx { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern object ISurveyCoordinate.Qxy { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern object ISurveyCoordinate.Qxz { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern object ISurveyCoordinate.Qyy { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern object ISurveyCoordinate.Qyz { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern object ISurveyCoordinate.Qzz { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// SpatialReference is get-only on this interface. Its type is fully qualified because the
        /// Geometry namespace is not imported above.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference ISurveyCoordinate.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern object ISurveyCoordinate.Date { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern object ISurveyCoordinate.Easting { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern object ISurveyCoordinate.Northing { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern object ISurveyCoordinate.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Name is readable only through ISurveyPointInfoEdit, and that interface gives it no
        /// setter.
        /// </summary>
        extern string ISurveyPointInfoEdit.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// This Assign and the one below differ only in parameter interface, so the compile-time
        /// type of the argument picks the overload. An argument whose static type implements both
        /// interfaces is ambiguous and needs an explicit cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IStdDevSurveyCoordinate StdDevSurveyCoordinate);
        /// <summary>
        /// ObjID is marshalled in and out, so its value may change on return in addition to the int
        /// that PointID returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int PointID([In, Out] ref int ObjID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ISurveyCoordinate Coordinate);
    }
}
