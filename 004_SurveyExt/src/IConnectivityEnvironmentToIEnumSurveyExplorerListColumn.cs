/*
 * Declares managed views of native COM interfaces from the survey extension, so .NET code can call
 * survey coordinates, coordinate classes, connectivity rules and many enumerators directly. Each
 * interface is imported by its GUID and called through the IUnknown vtable, so a call is resolved
 * by the slot order of the declared members, not by name or DispId. Most of these interfaces are
 * cursors that hand out items through Next and restart with Reset. Results come back either as
 * return values or through ref parameters marked In and Out, which the marshaler copies back to
 * the caller after the call.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.SurveyExt
{

    /// <summary>
    /// The GUID is the interface ID used in QueryInterface on the native object, so it has to equal
    /// the native one. InterfaceIsIUnknown maps members to vtable slots in declaration order, so
    /// moving or inserting a member would call the wrong native method.
    /// </summary>
    [ComImport]
    [Guid("F9B52846-9B79-11D4-BA61-E2C023000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IConnectivityEnvironment
    {
        int NativeConnectability(esriSurveyObjectType FromType, esriSurveyObjectType ToType);
        IRoleDomain CreateNativeRoleDomain(esriSurveyObjectType FromType, esriSurveyObjectType ToType);
        /// <summary>
        /// Besides the bool result, the clone is written into ClonedRoleDomain; because that
        /// parameter is In and Out, the caller's current reference is sent in and replaced by
        /// whatever the native side leaves there.
        /// </summary>
        bool CreateCheckedRoleDomainClone(ISurveyClass FromClass, ISurveyClass ToClass, IRoleDomain RoleDomain, [In, Out] ref IRoleDomain ClonedRoleDomain);
        bool IsValidNativeRole(int Role, esriSurveyObjectType FromType, esriSurveyObjectType ToType);
    }


    [ComImport]
    [Guid("2EC86581-AEFE-11D3-BBA7-204C4F4F5020")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICoordinate : ISurveyObject
    {
        void Store();
        void Delete();
        bool IsNew();
        bool IsDeleted();
        bool IsDirty();
        bool IsReferenced(ISurvey Survey);
        bool IsLocked();
        /// <summary>
        /// get_Rels, get_RelsData and get_RelObjects take the same type and role pair. Because
        /// IEnumRel extends IEnumRelData, the enumerator from get_Rels can also yield related
        /// objects through NextRel, while get_RelsData yields only IDs and roles.
        /// </summary>
        IEnumRel get_Rels(esriSurveyObjectType Type, int Role);
        IEnumRelData get_RelsData(esriSurveyObjectType Type, int Role);
        IEnumSurveyObject get_RelObjects(esriSurveyObjectType Type, int Role);
        ISurveyObject get_RelObject(int ObjID, int ClassID);
        /// <summary>
        /// Returns an int and also writes back ObjID, so pass a variable whose value may be
        /// overwritten. ComputationID below follows the same pattern.
        /// </summary>
        int PointID([In, Out] ref int ObjID);
        int ComputationID([In, Out] ref int ObjID);
        /// <summary>
        /// X, Y and Z are object parameters, which COM interop passes as VARIANTs, so any
        /// variant-compatible numeric type can be supplied.
        /// </summary>
        void SetPosition(object X, object Y, object Z);
        /// <summary>
        /// X and Y come back through the ref parameters, and a further value comes back as the
        /// return.
        /// </summary>
        object GetPosition([In, Out] ref object X, [In, Out] ref object Y);
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { get; }
    }

    [ComImport]
    [Guid("2EC86578-AEFE-11D3-BBA7-204C4F4F5020")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICoordinateClass : ISurveyClass
    {
        /// <summary>
        /// DispIds serve dispatch clients only and play no part in vtable calls on this IUnknown
        /// interface. The members from Name to Rename repeat the dataset members, because an
        /// imported interface gets only the slots it declares itself.
        /// </summary>
        [DispId(1610678272)]
        string Name { get; }

        [DispId(1610678273)]
        IName FullName { get; }

        [DispId(1610678274)]
        string BrowseName { get; set; }

        [DispId(1610678276)]
        esriDatasetType Type { get; }

        [DispId(1610678277)]
        string Category { get; }

        [DispId(1610678278)]
        IEnumDataset Subsets { get; }

        [DispId(1610678279)]
        IWorkspace Workspace { get; }

        [DispId(1610678280)]
        IPropertySet PropertySet { get; }

        bool CanCopy();

        IDataset Copy(string copyName, IWorkspace copyWorkspace);

        bool CanDelete();

        void Delete();

        bool CanRename();

        void Rename(string Name);

        /// <summary>
        /// A second DispId range starts here and marks the next group of inherited members.
        /// NewCoordinate, the last member, has no DispId.
        /// </summary>
        [DispId(1610743808)]
        string AliasName { get; }

        [DispId(1610743809)]
        ISurveyDataset SurveyDataset { get; }

        [DispId(1610743810)]
        ISurveyClassExtension Extension { get; }

        [DispId(1610743811)]
        esriSurveyObjectType SurveyObjectType { get; }

        [DispId(1610743812)]
        IGeometryDef GeometryDef { get; }

        [DispId(1610743813)]
        int ID { get; }

        [DispId(1610743814)]
        UID ExtensionClsid { get; }

        [DispId(1610743815)]
        UID ObjectClsid { get; }

        [DispId(1610743816)]
        UID ModelID { get; }

        ISurveyObject GetSurveyObject(int ID);

        IEnumSurveyObject Search(ISurveyObjectFilter SurveyObjectFilter, bool Recycling);

        IEnumSurveyObjectPair JoinSearch(ISurveyObjectJoinFilter SurveyObjectJoinFilter);

        int ObjectCount(ISurveyObjectFilter SurveyObjectFilter);

        /// <summary>
        /// SurveyOrComputation is marshaled as a plain IUnknown pointer, so any COM object can be
        /// passed and the native side decides what it accepts.
        /// </summary>
        ICoordinate NewCoordinate([MarshalAs(UnmanagedType.IUnknown)] object SurveyOrComputation);
    }

    [ComImport]
    [Guid("5F6F5FC5-F435-11D3-93AE-009027BE2299")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICorrectionContainer
    {
        ICorrection Next();

        void Reset();
    }

    [ComImport]
    [Guid("0773B751-2C1F-11D4-BC1E-204C4F4F5020")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDatasetCache
    {
        void ReleaseCachedDatasets();
    }

    [ComImport]
    [Guid("AE1157A1-3307-11D5-B380-009027BE2299")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumComputationCycle
    {
        IComputationCycle Next();

        void Reset();
    }

    [ComImport]
    [Guid("6AFD0449-947E-11D4-91F5-00508B48AE82")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumLinkInfo
    {
        ILinkInfo Next();

        void Reset();
    }

    [ComImport]
    [Guid("DA7F0E7D-5F31-11D5-922D-00508B48AE82")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumMeasurement
    {
        /// <summary>
        /// Each item is returned through ref parameters instead of a return value. Measurement is
        /// marshaled as IUnknown, and the three ref parameters after it are marked Optional.
        /// </summary>
        void Next([In, Out, MarshalAs(UnmanagedType.IUnknown)] ref object Measurement, [In, Out, Optional] ref int MeasRole,
            [In, Out, Optional] ref ISurveyCoordinate Coordinate, [In, Out, Optional] ref int CoordRole);

        void Reset();
    }

    [ComImport]
    [Guid("DA7F0E7B-5F31-11D5-922D-00508B48AE82")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumPointSetup
    {
        IPointSetup Next();

        void Reset();
    }

    [ComImport]
    [Guid("2B25FAE1-3728-11D4-BA10-8EB0F2000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumRel : IEnumRelData
    {
        /// <summary>
        /// The first two members repeat those of IEnumRelData in the same order, so the base slots
        /// come first. NextRel takes the next slot and returns a related object and its role
        /// instead of raw IDs.
        /// </summary>
        bool NextRelData([In, Out] ref int TgtObjID, [In, Out] ref int TgtClassID, [In, Out] ref int Role);

        void Reset();

        bool NextRel([In, Out, MarshalAs(UnmanagedType.Interface)] ref ISurveyObject Object, [In, Out] ref int Role);
    }

    [ComImport]
    [Guid("36573B21-7DFA-11D4-BA50-982E07000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumRelData
    {
        /// <summary>
        /// Each call writes the target object ID, target class ID and role through the refs, so the
        /// caller supplies variables that may be overwritten.
        /// </summary>
        bool NextRelData([In, Out] ref int TgtObjID, [In, Out] ref int TgtClassID, [In, Out] ref int Role);

        void Reset();
    }

    [ComImport]
    [Guid("2036FEFA-207B-4558-A4E6-9D9EA5030454")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumScalarReference
    {
        IScalarReference Next();

        void Reset();
    }

    [ComImport]
    [Guid("21C5B2C1-4559-11D4-BA17-8C0219000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumScalarReferenceBase
    {
        IScalarReferenceBase Next();

        void Reset();
    }

    [ComImport]
    [Guid("1B33386C-AE40-11D3-BBA7-204C4F4F5020")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumSurvey
    {
        ISurvey Next();

        void Reset();
    }

    [ComImport]
    [Guid("1B33386B-AE40-11D3-BBA7-204C4F4F5020")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumSurveyClass
    {
        ISurveyClass Next();

        void Reset();
    }

    [ComImport]
    [Guid("1BA62B21-93EE-11D4-BA5F-88EB0B000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumSurveyClassRel
    {
        /// <summary>
        /// Each call returns a role domain and writes the related class into Class, so one step
        /// yields both the class and its role domain.
        /// </summary>
        IRoleDomain NextRel([In, Out, MarshalAs(UnmanagedType.Interface)] ref ISurveyClass Class);

        void Reset();
    }

    [ComImport]
    [Guid("FA432921-654C-11D5-BB39-0AB7CB000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumSurveyCoordinate
    {
        ISurveyCoordinate Next();

        void Reset();
    }

    [ComImport]
    [Guid("D5C6ED41-1C9F-11D5-BAF5-CAD001000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumSurveyExplorerListColumn
    {
        ISurveyExplorerListColumn Next();

        void Reset();
    }
}
