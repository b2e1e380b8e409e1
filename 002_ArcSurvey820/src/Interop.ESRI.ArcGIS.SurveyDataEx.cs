/*
 * Declares .NET wrapper classes for COM classes that hold survey data and exchange it with other
 * formats. Each class carries ComImport and a Guid, so `new` creates the registered COM object by
 * that class ID. Every extern member has no managed body and forwards to that object, and a
 * failing HRESULT surfaces as an exception. The signatures show how the types fit together: a
 * DataObjectContainerClass holds IDXDataObjectSet instances, each set creates and finds
 * IDXDataObject items linked to parents by an int role, and GSIOpCodeHandlerLiscadClass reads and
 * writes operation codes across a whole container.
 */
namespace ESRI.ArcGIS.SurveyDataEx
{
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.SurveyExt;
    using ESRI.ArcGIS.SystemUI;
    
    
    /// <summary>
    /// The class CoordinateDataClass.
    /// </summary>
    [Guid("00637BC2-A04E-11D4-91F6-00508B48AE82")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoordinateDataClass : ESRI.ArcGIS.SurveyDataEx.CoordinateData, ESRI.ArcGIS.SurveyDataEx.ICoordinateData, ESRI.ArcGIS.SurveyExt.ISurveyCoordinate
    {
        /// <summary>
        /// MarshalAs(UnmanagedType.Struct) on an object parameter sends it as a VARIANT, so the
        /// argument must be a type COM can wrap, such as a double, int, string, DateTime or null.
        /// The same applies to every set_ and get_ pair in this class.
        /// </summary>
        public virtual extern void set_StdDevPosition([In(), MarshalAs(UnmanagedType.Struct)] object StdDevPos);
        
        /// <summary>
        /// The VARIANT comes back boxed as object, so callers must cast it or unbox it themselves.
        /// An empty VARIANT arrives as null, so test before casting to a value type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_StdDevPosition();
        
        public virtual extern void set_StdDevHeight([In(), MarshalAs(UnmanagedType.Struct)] object StdDevHeight);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_StdDevHeight();
        
        /// <summary>
        /// M0 and the Q-named values below use the same VARIANT get/set form as the
        /// standard-deviation values above. There is no typed check on the managed side, so
        /// whatever is stored is whatever the caller boxed.
        /// </summary>
        public virtual extern void set_M0([In(), MarshalAs(UnmanagedType.Struct)] object M0);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_M0();
        
        public virtual extern void set_Qxx([In(), MarshalAs(UnmanagedType.Struct)] object Qxx);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Qxx();
        
        public virtual extern void set_Qxy([In(), MarshalAs(UnmanagedType.Struct)] object Qxy);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Qxy();
        
        public virtual extern void set_Qxz([In(), MarshalAs(UnmanagedType.Struct)] object Qxz);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Qxz();
        
        public virtual extern void set_Qyy([In(), MarshalAs(UnmanagedType.Struct)] object Qyy);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Qyy();
        
        public virtual extern void set_Qyz([In(), MarshalAs(UnmanagedType.Struct)] object Qyz);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Qyz();
        
        public virtual extern void set_Qzz([In(), MarshalAs(UnmanagedType.Struct)] object Qzz);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Qzz();
        
        /// <summary>
        /// This overload and the one that takes an ISurveyCoordinate share a name, so C# picks one
        /// at compile time from the argument's static type. Cast the argument to the interface you
        /// want in order to pick the other overload.
        /// </summary>
        public virtual extern void Assign([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IStdDevSurveyCoordinate StdDevSurveyCoordinate);
        
        /// <summary>
        /// The ref int is marked In and Out, so the caller's value is sent and the native side may
        /// overwrite it. The int return is a separate result. C# requires the variable to be
        /// assigned before the call.
        /// </summary>
        public virtual extern int PointID([In(), Out()] ref int ObjID);
        
        /// <summary>
        /// SpatialReference has only a getter here and in both explicit interface forms below, so
        /// it cannot be set through this wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference();
        
        public virtual extern void set_Date([In(), MarshalAs(UnmanagedType.Struct)] object Date);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Date();
        
        public virtual extern void set_Easting([In(), MarshalAs(UnmanagedType.Struct)] object Easting);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Easting();
        
        public virtual extern void set_Northing([In(), MarshalAs(UnmanagedType.Struct)] object Northing);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Northing();
        
        public virtual extern void set_Height([In(), MarshalAs(UnmanagedType.Struct)] object Height);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Height();
        
        /// <summary>
        /// Assign overload for plain ISurveyCoordinate values. See the other Assign above for how
        /// the compiler chooses between them.
        /// </summary>
        public virtual extern void Assign([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyCoordinate Coordinate);
        
        /// <summary>
        /// These explicit ICoordinateData implementations can be reached only through a reference
        /// typed as ICoordinateData. The public get_ and set_ methods above are the form used when
        /// calling through the class type.
        /// </summary>
        extern object ESRI.ArcGIS.SurveyDataEx.ICoordinateData.StdDevPosition { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyDataEx.ICoordinateData.StdDevHeight { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyDataEx.ICoordinateData.M0 { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyDataEx.ICoordinateData.Qxx { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyDataEx.ICoordinateData.Qxy { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyDataEx.ICoordinateData.Qxz { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyDataEx.ICoordinateData.Qyy { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyDataEx.ICoordinateData.Qyz { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyDataEx.ICoordinateData.Qzz { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Read-only in the interface form as well, matching the getter-only method above.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.SurveyDataEx.ICoordinateData.SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern object ESRI.ArcGIS.SurveyDataEx.ICoordinateData.Date { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyDataEx.ICoordinateData.Easting { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyDataEx.ICoordinateData.Northing { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyDataEx.ICoordinateData.Height { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// ISurveyCoordinate declares the same set of properties as ICoordinateData. A
        /// CoordinateDataClass instance can therefore be handed wherever either interface is
        /// expected, for example to the Assign overload that takes an ISurveyCoordinate.
        /// </summary>
        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.StdDevPosition { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.StdDevHeight { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.M0 { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Qxx { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Qxy { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Qxz { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Qyy { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Qyz { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Qzz { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Date { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Easting { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Northing { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Height { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In(), MarshalAs(UnmanagedType.Struct)] set; }
    }
    
    
    /// <summary>
    /// The class DXDataObjectClass.
    /// </summary>
    [Guid("196393E8-9EB5-11D4-91F6-00508B48AE82")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DXDataObjectClass : ESRI.ArcGIS.SurveyDataEx.DXDataObject, ESRI.ArcGIS.SurveyDataEx.IDXDataObject
    {
        /// <summary>
        /// The parent is returned through a ref interface marked In and Out. Pass a variable, which
        /// may be null. The int return is separate from the parent that is written back.
        /// </summary>
        public virtual extern int GetParentObjectByIndex([In()] int Index, [In(), Out(), MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyDataEx.IDXDataObject ParentObject);
        
        /// <summary>
        /// Each parent link carries an int Role, and GetChildrenByRole on the object set filters by
        /// a Role of the same type.
        /// </summary>
        public virtual extern void AddParentObject([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyDataEx.IDXDataObject ParentObject, [In()] int Role);
        
        /// <summary>
        /// Removal names only the parent and takes no role, unlike AddParentObject.
        /// </summary>
        public virtual extern void RemoveParentObject([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyDataEx.IDXDataObject ParentObject);
    }
    
    
    /// <summary>
    /// The class DXDataObjectSetClass.
    /// </summary>
    [Guid("196393E5-9EB5-11D4-91F6-00508B48AE82")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DXDataObjectSetClass : ESRI.ArcGIS.SurveyDataEx.DXDataObjectSet, ESRI.ArcGIS.SurveyDataEx.IDXDataObjectSet
    {
        /// <summary>
        /// Indexed-property accessor that looks up one object in the set by an int ID.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyDataEx.IDXDataObject get_ObjectByID([In()] int ID);
        
        /// <summary>
        /// Adds a column definition to the set, and Search and Sort then take IField or IFields
        /// arguments. The int result is returned to the caller.
        /// </summary>
        public virtual extern int AddField([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyDataEx.IDXDataObject CreateObject();
        
        public virtual extern void RemoveObject([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyDataEx.IDXDataObject Object);
        
        /// <summary>
        /// Clears every object from the set. The set itself stays in whatever container it was
        /// added to.
        /// </summary>
        public virtual extern void RemoveAllObjects();
        
        /// <summary>
        /// Returns an enumerator over the children of the given parent. The overload below narrows
        /// the result to one role.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyDataEx.IEnumDXDataObject GetChildren([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyDataEx.IDXDataObject Parent);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyDataEx.IEnumDXDataObject GetChildrenByRole([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyDataEx.IDXDataObject Parent, [In()] int Role);
        
        /// <summary>
        /// The match value is sent as a VARIANT, so its boxed type must suit the field being
        /// searched.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyDataEx.IEnumDXDataObject Search([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field, [In(), MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Sorting returns a new enumerator rather than a changed set. DataObjectContainerClass
        /// exposes the same Sort signature for a whole container.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyDataEx.IEnumDXDataObject Sort([In()] ESRI.ArcGIS.SurveyDataEx.esriSurveySortType SortType, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFields Fields);
    }
    
    
    /// <summary>
    /// The class DataExchangeDefClass.
    /// </summary>
    [Guid("4F5DAB17-C21B-11D4-91FF-00508B48AE82")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DataExchangeDefClass : ESRI.ArcGIS.SurveyDataEx.DataExchangeDef, ESRI.ArcGIS.SurveyDataEx.IDataExchangeDef
    {
        /// <summary>
        /// The log file path comes back through a ref BSTR marked In and Out, so pass an assigned
        /// string variable. The bool result is returned separately from the path.
        /// </summary>
        public virtual extern bool GetLogFile([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string LogFile);
        
        /// <summary>
        /// The path is sent as a BSTR together with a flag that controls whether the log file is
        /// created.
        /// </summary>
        public virtual extern void SetLogFile([In(), MarshalAs(UnmanagedType.BStr)] string LogFile, [In()] bool CreateLogFile);
        
        /// <summary>
        /// Units are stored per esriSurveyUOMType key, each with an IScalarReference and an int
        /// precision.
        /// </summary>
        public virtual extern void SetUnit([In()] ESRI.ArcGIS.SurveyExt.esriSurveyUOMType Type, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IScalarReference ScalarReference, [In()] int Precision);
        
        /// <summary>
        /// GetUnit fills the IScalarReference for the given key through a ref parameter and returns
        /// an int. Pass a variable, which may be null.
        /// </summary>
        public virtual extern int GetUnit([In()] ESRI.ArcGIS.SurveyExt.esriSurveyUOMType Type, [In(), Out(), MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyExt.IScalarReference ScalarReference);
    }
    
    
    /// <summary>
    /// The class DataExchangeGeneralPPClass.
    /// </summary>
    [Guid("4F5DAB15-C21B-11D4-91FF-00508B48AE82")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DataExchangeGeneralPPClass : ESRI.ArcGIS.SurveyDataEx.DataExchangeGeneralPP, ESRI.ArcGIS.SurveyDataEx.IPropertyPage
    {
        /// <summary>
        /// IPropertyPage here is the interface declared in this namespace, with its own tagRECT,
        /// tagMSG and tagPROPPAGEINFO structs, not a System type.
        /// </summary>
        public virtual extern void SetPageSite([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyDataEx.IPropertyPageSite pPageSite);
        
        /// <summary>
        /// The parent window travels as a ref _RemotableHandle aliased to wireHWND, along with a
        /// ref rectangle and an int modal flag.
        /// </summary>
        public virtual extern void Activate([In(), ComAliasName("ESRI.ArcGIS.SurveyDataEx.wireHWND")] ref _RemotableHandle hWndParent, [In()] ref tagRECT pRect, [In()] int bModal);
        
        public virtual extern void Deactivate();
        
        /// <summary>
        /// The page description is written to an out struct, so the caller supplies no starting
        /// value.
        /// </summary>
        public virtual extern void GetPageInfo(out ESRI.ArcGIS.SurveyDataEx.tagPROPPAGEINFO pPageInfo);
        
        /// <summary>
        /// A uint count is passed with one ref object marshaled as IUnknown.
        /// </summary>
        public virtual extern void SetObjects([In()] uint cObjects, [In(), MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        
        public virtual extern void Show([In()] uint nCmdShow);
        
        public virtual extern void Move([In()] ref tagRECT pRect);
        
        public virtual extern void IsPageDirty();
        
        public virtual extern void Apply();
        
        /// <summary>
        /// The help directory is marshaled as a wide null-terminated string (LPWStr), not as a BSTR
        /// like the strings in DataExchangeDefClass.
        /// </summary>
        public virtual extern void Help([In(), MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        
        /// <summary>
        /// The message struct is passed by reference in the tagMSG layout declared in this
        /// namespace.
        /// </summary>
        public virtual extern void TranslateAccelerator([In()] ref tagMSG pMsg);
    }
    
    
    /// <summary>
    /// The class DataObjectContainerClass.
    /// </summary>
    [Guid("68A9365D-9E9C-11D4-91F6-00508B48AE82")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DataObjectContainerClass : ESRI.ArcGIS.SurveyDataEx.DataObjectContainer, ESRI.ArcGIS.SurveyDataEx.IDataObjectContainer, ESRI.ArcGIS.SurveyDataEx.IDataSequenceContainer
    {
        /// <summary>
        /// Object sets are fetched singly by int ID. The name and type lookups below return
        /// enumerators, so a name or type may match more than one set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyDataEx.IDXDataObjectSet get_ObjectSetByID([In()] int ID);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyDataEx.IEnumDXDataObjectSet get_ObjectSetsByName([In(), MarshalAs(UnmanagedType.BStr)] string Name);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyDataEx.IEnumDXDataObjectSet get_ObjectSetsByType([In()] ESRI.ArcGIS.SurveyDataEx.esriSurveyDataObjectType DataObjectType);
        
        /// <summary>
        /// Sets are added as objects but removed by an int Index, and they are looked up by ID.
        /// Index and ID are separate parameters and are not interchangeable in these calls.
        /// </summary>
        public virtual extern void AddObjectSet([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyDataEx.IDXDataObjectSet ObjectSet);
        
        public virtual extern void RemoveObjectSet([In()] int Index);
        
        /// <summary>
        /// Removes all object sets from the container in one call.
        /// </summary>
        public virtual extern void RemoveAllObjectSets();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyDataEx.IEnumDXDataObject Sort([In()] ESRI.ArcGIS.SurveyDataEx.esriSurveySortType SortType, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFields Fields);
        
        /// <summary>
        /// Reset, Next and Previous come from IDataSequenceContainer and step through IDXDataObject
        /// items one at a time.
        /// </summary>
        public virtual extern void Reset();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyDataEx.IDXDataObject Next();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyDataEx.IDXDataObject Previous();
        
        /// <summary>
        /// Count is an explicit implementation, so it can be read only through a reference typed as
        /// IDataSequenceContainer.
        /// </summary>
        extern int ESRI.ArcGIS.SurveyDataEx.IDataSequenceContainer.Count
        {
            // Getter only, so the count cannot be assigned.
            get;
        }
    }
    
    
    /// <summary>
    /// The class GSIOpCodeHandlerLiscadClass.
    /// </summary>
    [Guid("76226E17-A97C-11D4-91F9-00508B48AE82")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GSIOpCodeHandlerLiscadClass : ESRI.ArcGIS.SurveyDataEx.IGSIOpCodeHandlerLiscad, ESRI.ArcGIS.SurveyDataEx.GSIOpCodeHandlerLiscad, ESRI.ArcGIS.SurveyDataEx.IOperationCodeHandler, ESRI.ArcGIS.SurveyDataEx.ILiscadFeatureOpCodeDef
    {
        /// <summary>
        /// The parent window is passed as a plain int. The bool result is returned to the caller.
        /// </summary>
        public virtual extern bool EditSettings([In()] int ParentWnd);
        
        /// <summary>
        /// Works on a whole IDataObjectContainer for one esriSurveyObjectBuildPhase value. The
        /// ITrackCancel argument is the ArcGIS cancel tracker passed to the COM side.
        /// </summary>
        public virtual extern void InterpretOperationCodes([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyDataEx.IDataObjectContainer SurveyDataContainer, [In()] ESRI.ArcGIS.SurveyDataEx.esriSurveyObjectBuildPhase BuildPhase, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        
        /// <summary>
        /// The reverse direction of InterpretOperationCodes, taking the same container and cancel
        /// tracker but no build phase.
        /// </summary>
        public virtual extern void GenerateOperationCodes([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyDataEx.IDataObjectContainer SurveyDataContainer, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        
        /// <summary>
        /// Takes two int character counts, one named for the feature code and one for the line ID.
        /// </summary>
        public virtual extern void SetFeatureOpCodeDefinition([In()] int NumCharFeatureCode, [In()] int NumCharLineID);
    }
}
