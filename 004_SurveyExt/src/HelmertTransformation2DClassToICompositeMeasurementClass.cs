/*
 * Declares managed bindings for COM types of the survey extension: one creatable class for a
 * two-dimensional Helmert transformation, and interfaces for object state, adjustment, feedback
 * drawing and composite measurements. No member has managed code, and every call crosses into the
 * native COM object behind the runtime callable wrapper. Every interface here is IUnknown-based,
 * so the runtime binds members to vtable slots in declaration order. That order, not names or
 * DispIds, decides which native function runs. No member uses PreserveSig, so a failing HRESULT
 * from any call surfaces as a managed exception rather than a return value.
 */
namespace ESRI.ArcGIS.SurveyExt;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;

/// <summary>
/// Constructing this class with new makes the runtime create the native object through COM, using
/// the Guid above as its class id. ClassInterfaceType.None means no class interface is generated,
/// so callers reach the members through the listed interfaces or these extern methods.
/// </summary>
[ComImport]
[Guid("262E8838-D642-11D4-9F9D-00104B4C8512")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class HelmertTransformation2DClass : HelmertTransformation2D, ESRI.ArcGIS.SurveyExt.IHelmertTransformation2D
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void TransformMeasuresFF(esriTransformDirection direction, int cMeasures, ref double inMeasures, ref double outMeasures);
    
    /// <summary>
    /// Double input, int output. Each ref parameter hands the native side the address of the
    /// referenced element, so a caller holding several values passes a reference to the first
    /// element of a contiguous array, such as ref values[0].
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void TransformMeasuresFI(esriTransformDirection direction, int cMeasures, ref double inMeasures, ref int outMeasures);
    
    /// <summary>
    /// Int input, double output, passed by reference in the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void TransformMeasuresIF(esriTransformDirection direction, int cMeasures, ref int inMeasures, ref double outMeasures);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void TransformMeasuresII(esriTransformDirection direction, int cMeasures, ref int inMeasures, ref int outMeasures);
    
    /// <summary>
    /// Point counterpart of TransformMeasuresFF, with double input and double output and cPoints as
    /// the count. inPoints and outPoints are passed as references to their first element.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void TransformPointsFF(esriTransformDirection direction, int cPoints, ref double inPoints, ref double outPoints);
    
    /// <summary>
    /// Double input, int output for points.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void TransformPointsFI(esriTransformDirection direction, int cPoints, [In] ref double inPoints, ref int outPoints);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void TransformPointsIF(esriTransformDirection direction, int cPoints, ref int inPoints, ref double outPoints);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void TransformPointsII(esriTransformDirection direction, int cPoints, ref int inPoints, ref int outPoints);
    
    /// <summary>
    /// numPoints travels as a separate count. FromPoints and ToPoints are references to IPoint
    /// variables, marshaled as pointers to interface pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DefineFromControlPoints([In] int numPoints, [In][MarshalAs(UnmanagedType.Interface)] ref IPoint FromPoints, [In][MarshalAs(UnmanagedType.Interface)] ref IPoint ToPoints);
    
    /// <summary>
    /// Takes WKSPoint structs instead of IPoint objects. ComAliasName only records the type
    /// library's alias for the struct and does not change marshaling.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DefineFromControlPointsEx([In] int numPoints, [In][ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint FromPoints, [In][ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint ToPoints);
    
    /// <summary>
    /// Third way to supply control points, as ISurveyCoordinate references, with the same shape of
    /// a count followed by two references.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DefineFromSurveyControlPoints([In] int numPoints, [In][MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyExt.ISurveyCoordinate FromPoints, [In][MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyExt.ISurveyCoordinate ToPoints);
}

[ComImport]
[Guid("4EFA1981-6CDC-11D5-BB3D-24634E000000")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IActiveObjectDataState
{
    /// <summary>
    /// The DispId is carried over from the type library. On this IUnknown interface, calls bind by
    /// vtable slot, so the DispId does not route them.
    /// </summary>
    [DispId(1610678272)]
    esriSurveyObjectDataState DataState { [MethodImpl(MethodImplOptions.InternalCall)]
    get; }
    
    /// <summary>
    /// The text comes back as a BSTR, which the marshaler converts to a managed string and frees.
    /// </summary>
    [DispId(1610678273)]
    string DataStateText { [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    get; }
    
    /// <summary>
    /// Returns an esriSurveyObjectDataState, the same type that DataState reports.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    esriSurveyObjectDataState UpdateData();
}

[ComImport]
[Guid("E47BB151-6CDB-11D5-BB3D-24634E000000")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IActiveObjectEditingState
{
    [DispId(1610678272)]
    esriSurveyObjectEditingState EditingState { [MethodImpl(MethodImplOptions.InternalCall)]
    get; }
    
    /// <summary>
    /// Returned as a BSTR and converted to a managed string, as with DataStateText.
    /// </summary>
    [DispId(1610678273)]
    string EditingStateText { [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    get; }
    
    /// <summary>
    /// Pairs with EditingState as UpdateData pairs with DataState, returning an
    /// esriSurveyObjectEditingState.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    esriSurveyObjectEditingState UpdateEditing();
}

[ComImport]
[Guid("661FFAF2-E911-11D3-93A6-009027BE2299")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IAdjustmentMethod : IComputationMethod
{
    /// <summary>
    /// Compute takes no arguments and returns nothing, so a native failure can only reach the
    /// caller as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Compute();
}

[ComImport]
[Guid("3CE7B952-C13E-11D5-9247-00508B48AE82")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IAdjustmentStatistics
{
    /// <summary>
    /// Indexed COM properties appear as get_ methods because C# interfaces cannot declare
    /// parameterized properties other than indexers. The count comes back as a VARIANT
    /// (UnmanagedType.Struct), so the caller receives a boxed object and must convert it to a
    /// number.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_NumUnknowns([In] esriSurveyAdjustmentUnknownType Type);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_NumObservations([In] esriSurveyAdjustmentObservationType Type);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IRejectedCoordinate get_RejectedCoordinate([In] int Index);
    
    /// <summary>
    /// Returned as a bare IUnknown object, so the caller casts it to the interface it needs. A cast
    /// the COM object does not support throws InvalidCastException.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    object get_RejectedMeasurement([In] int Index);
}

[ComImport]
[Guid("DEE33587-F409-11D4-9BEC-00C04F5B9529")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IAngleFeedback : ISurveyFeedback
{
    /// <summary>
    /// Base-interface members are redeclared with new because COM interop builds a derived
    /// interface's vtable only from its own declarations. These redeclarations fill the leading
    /// slots in the order written, and NextFeedbackPhase takes the slot after them.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void Init([In][MarshalAs(UnmanagedType.Interface)] AppRef Application);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void DrawFeedback();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void EraseFeedback();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void ResetFeedback();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void SetFeedbackByPoints([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [In] bool StartPoint, [In] bool MouseMove);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void SetFeedbackBySegment([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISegment pPoint);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void SetFeedbackText([In][MarshalAs(UnmanagedType.BStr)] string Text, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Position);
    
    /// <summary>
    /// Returns the angle-specific phase enum.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    esriSurveyAngleFeedbackPhase NextFeedbackPhase();
}

[ComImport]
[Guid("DEE33583-F409-11D4-9BEC-00C04F5B9529")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ICircleFeedback : ISurveyFeedback
{
    /// <summary>
    /// Uses the same redeclaration layout as IAngleFeedback. The point setter here is
    /// SetFeedbackByPoint, which takes one IPoint, with no start or mouse-move flags and no segment
    /// setter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void Init([In][MarshalAs(UnmanagedType.Interface)] AppRef Application);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void DrawFeedback();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void EraseFeedback();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void ResetFeedback();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void SetFeedbackByPoint([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void SetFeedbackText([In][MarshalAs(UnmanagedType.BStr)] string Text, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Position);
    
    /// <summary>
    /// Returns the circle-specific phase enum rather than the angle one.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    esriSurveyCircleFeedbackPhase NextFeedbackPhase();
}

[ComImport]
[Guid("2EC86586-AEFE-11D3-BBA7-204C4F4F5020")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ICompositeMeasurement : ISurveyObject
{
    /// <summary>
    /// Store, Delete and the state queries below take no arguments. Their bool results use the COM
    /// interop default marshaling, VARIANT_BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Store();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Delete();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool IsNew();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool IsDeleted();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool IsDirty();
    
    /// <summary>
    /// IsReferenced is the only state query that takes an argument: the ISurvey to check against.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool IsReferenced([In][MarshalAs(UnmanagedType.Interface)] ISurvey Survey);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool IsLocked();
    
    /// <summary>
    /// The three relationship getters take the same pair of object type and integer Role. They
    /// differ only in what they enumerate: IEnumRel, IEnumRelData or IEnumSurveyObject.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumRel get_Rels([In] esriSurveyObjectType Type, [In] int Role);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumRelData get_RelsData([In] esriSurveyObjectType Type, [In] int Role);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumSurveyObject get_RelObjects([In] esriSurveyObjectType Type, [In] int Role);
    
    /// <summary>
    /// Fetches one related object by object id and class id instead of enumerating.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ISurveyObject get_RelObject([In] int ObjID, [In] int ClassID);
}

[ComImport]
[Guid("2EC8657C-AEFE-11D3-BBA7-204C4F4F5020")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ICompositeMeasurementClass : ISurveyClass
{
    /// <summary>
    /// Name, FullName and BrowseName open the run of dataset-style members. Since binding is by
    /// slot, they must stay in this order ahead of the members that start at AliasName.
    /// </summary>
    [DispId(1610678272)]
    string Name { [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    get; }
    
    [DispId(1610678273)]
    ESRI.ArcGIS.esriSystem.IName FullName { [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get; }
    
    /// <summary>
    /// BrowseName is the only property in this interface with a setter. Each accessor carries its
    /// own MethodImpl and occupies its own slot, getter before setter.
    /// </summary>
    [DispId(1610678274)]
    string BrowseName {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }
    
    /// <summary>
    /// Type returns the geodatabase dataset type enum, not the esriSurveyObjectType that
    /// SurveyObjectType returns further down.
    /// </summary>
    [DispId(1610678276)]
    ESRI.ArcGIS.Geodatabase.esriDatasetType Type { [MethodImpl(MethodImplOptions.InternalCall)]
    get; }
    
    [DispId(1610678277)]
    string Category { [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    get; }
    
    [DispId(1610678278)]
    ESRI.ArcGIS.Geodatabase.IEnumDataset Subsets { [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get; }
    
    [DispId(1610678279)]
    ESRI.ArcGIS.Geodatabase.IWorkspace Workspace { [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get; }
    
    [DispId(1610678280)]
    ESRI.ArcGIS.esriSystem.IPropertySet PropertySet { [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get; }
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool CanCopy();
    
    /// <summary>
    /// Copy takes the new name and target workspace and returns the copy as IDataset. CanCopy,
    /// CanDelete and CanRename are separate calls placed beside their actions.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.Geodatabase.IDataset Copy([In][MarshalAs(UnmanagedType.BStr)] string copyName, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool CanDelete();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Delete();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool CanRename();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Rename([In][MarshalAs(UnmanagedType.BStr)] string Name);
    
    [DispId(1610743808)]
    string AliasName { [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    get; }
    
    [DispId(1610743809)]
    ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset { [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get; }
    
    [DispId(1610743810)]
    ESRI.ArcGIS.SurveyExt.ISurveyClassExtension Extension { [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get; }
    
    [DispId(1610743811)]
    esriSurveyObjectType SurveyObjectType { [MethodImpl(MethodImplOptions.InternalCall)]
    get; }
    
    [DispId(1610743812)]
    ESRI.ArcGIS.Geodatabase.IGeometryDef GeometryDef { [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get; }
    
    [DispId(1610743813)]
    int ID { [MethodImpl(MethodImplOptions.InternalCall)]
    get; }
    
    [DispId(1610743814)]
    ESRI.ArcGIS.esriSystem.UID ExtensionClsid { [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get; }
    
    [DispId(1610743815)]
    ESRI.ArcGIS.esriSystem.UID ObjectClsid { [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get; }
    
    [DispId(1610743816)]
    ESRI.ArcGIS.esriSystem.UID ModelID { [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get; }
    
    /// <summary>
    /// Looks up a single object by integer ID and returns it through the common ISurveyObject
    /// interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ISurveyObject GetSurveyObject([In] int ID);
    
    /// <summary>
    /// Returns an enumerator over objects that match the filter. Recycling is passed through
    /// unchanged as a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumSurveyObject Search([In][MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter, [In] bool Recycling);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumSurveyObjectPair JoinSearch([In][MarshalAs(UnmanagedType.Interface)] ISurveyObjectJoinFilter SurveyObjectJoinFilter);
    
    /// <summary>
    /// Takes the same filter type as Search, so one filter object can serve both.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    int ObjectCount([In][MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter);
    
    /// <summary>
    /// Creates a composite measurement for the given survey and returns it as
    /// ICompositeMeasurement, whose Store and IsNew members then apply to the result.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ICompositeMeasurement NewCompositeMeasurement([In][MarshalAs(UnmanagedType.Interface)] ISurvey Survey);
}
