/*
 * Declares the COM interop view of a survey point class so managed code can call the native object
 * through its vtable. It groups members into three sets: dataset-style members for naming,
 * copying, deleting and renaming; survey-class members for identity, lookup, search and counting;
 * and a factory for new points. Because the interface is ComImport and IUnknown-based, each call
 * binds by slot position. The order of members here must match the native layout, so members must
 * not be inserted, removed or reordered.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.SurveyExt
{
    /// <summary>
    /// Provides access to members(s) of the ISurveyPointClass interface.
    /// </summary>
    [Guid("2EC86579-AEFE-11D3-BBA7-204C4F4F5020")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface ISurveyPointClass : ISurveyClass
    {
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
    

        /// <summary>
        /// Each Can method pairs with the action declared after it, so a caller can check CanCopy,
        /// CanDelete or CanRename before calling Copy, Delete or Rename.
        /// </summary>
        bool CanCopy();

        IDataset Copy(string copyName, IWorkspace copyWorkspace);

        bool CanDelete();

        void Delete();

        bool CanRename();

        void Rename(string Name);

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

        /// <summary>
        /// ObjectCount takes the same filter type as Search, so one filter can count matches and
        /// then enumerate them.
        /// </summary>
        int ObjectCount(ISurveyObjectFilter SurveyObjectFilter);

        /// <summary>
        /// The new point is tied to the survey passed in, and it is created by the native class
        /// rather than in managed code.
        /// </summary>
        ISurveyPoint NewSurveyPoint(ISurvey Survey);

    }
}
