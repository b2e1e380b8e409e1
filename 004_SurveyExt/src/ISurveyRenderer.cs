/*
 * Describes a renderer that draws the surveys of a survey dataset. It is bound to a dataset and to
 * either all surveys or a given enumeration. Drawing, highlighting, searching and the class
 * accessors then work on its classes by index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
namespace ESRI.ArcGIS.SurveyExt
{
    /// <summary>
    /// Provides access to members(s) of the ISurveyRenderer interface.
    /// </summary>
    [Guid("24074041-FB55-11D4-BACB-BCF0C1000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface ISurveyRenderer
    {
        [DispId(1610678272)]
        string Name { get; }

        [DispId(1610678273)]
        string ObjectName { get; }

        bool CanHandle(ISurveyDataset SurveyDataset);

        /// <summary>
        /// SurveyDataset and Surveys have only getters here, so Init is how this interface supplies
        /// them, with ShowAllSurveys passed alongside the survey enumeration.
        /// </summary>
        void Init(ISurveyDataset SurveyDataset, bool ShowAllSurveys, IEnumSurvey Surveys);

        [DispId(1610678276)]
        ISurveyDataset SurveyDataset { get; }

        [DispId(1610678277)]
        IEnumSurvey Surveys { get; }

        [DispId(1610678278)]
        int SupportedDrawPhases { get; }

        void Draw(int Index, esriDrawPhase DrawPhase, IDisplay Display, ITrackCancel TrackCancel);
        
        void DrawHighlighted(int Index, IColor HighlightColor, ISurveyObjectFilter Filter, IDisplay Display, ITrackCancel TrackCancel);

        /// <summary>
        /// The DisplayText indexer is keyed by a survey object rather than by an index.
        /// </summary>
        [IndexerName("DisplayText")]
        [DispId(1610678281)]
        
        string this[ISurveyObject Object] { get; }

        [DispId(1610678282)]
        int ClassCount { get; }

        ISurveyClass get_Class(int Index);

        bool GetClassFilter(int Index, ref string WhereClause);

        /// <summary>
        /// Search takes an ITrackCancel, as Draw and DrawHighlighted do, so the caller can cancel a
        /// long query; Index selects one of the ClassCount classes.
        /// </summary>
        IEnumSurveyObject Search(int Index, ISurveyObjectFilter Filter, bool Recycling, ITrackCancel TrackCancel);
    }
}
