/*
 * Declares managed interfaces for survey data exchange: merging survey points, TPS setups and
 * features into a survey, ASCII import wizard column and delimiter settings, coordinate records,
 * data-exchange objects and object sets, log and unit settings, and a survey data merger. None of
 * them carries ComImport, Guid or InterfaceType, and several declare no members. Many methods
 * return a second result through a ref parameter next to their return value.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyDataEx
{
	public interface IASDataExchangeMerger
	{
		void MergeSurveyPoints(ISurvey Survey, ITrackCancel CancelTracker, bool UpdateExisting);
		void MergeTPSSetups(ISurvey Survey, ITrackCancel CancelTracker, bool UpdateExisting);
		void MergeSurveyFeatures(ISurvey Survey, ITrackCancel CancelTracker, bool UpdateExisting);
		/// <summary>
		/// MergeData takes an IOperationCodeHandler, unlike the three specific merges, and
		/// RetrieveData reads into an ISurveyObjectSet with the same handler.
		/// </summary>
		void MergeData(ISurvey Survey, IOperationCodeHandler OpCodeHandler, ITrackCancel CancelTracker, bool UpdateExisting);
		void RetrieveData(ISurveyObjectSet Set, IOperationCodeHandler OpCodeHandler, ITrackCancel CancelTracker);
	}

	public interface IArcMapImportCommand
	{
	}

	public interface IAsciiImportWizardColumnsDefinition
	{
		void AddColumnData(IAsciiWizardColumnData ColumnData);
		void RemoveColumnData(int Index);
		void RemoveAllColumnData();
		/// <summary>
		/// Type is optional and defaults to 0 when a caller passes only the column index.
		/// </summary>
		void LabelColumn(int Index, int Type = 0);
		void RemoveLabelAtColumn(int Index);
		void RemoveAllLabels();
	}

	public interface IAsciiImportWizardDefinition
	{
	}

	public interface IAsciiImportWizardDelimiterDefinition
	{
		/// <summary>
		/// This begin/end pair takes no arguments and is declared alongside the
		/// PositionArrayChanged event of the delimiter definition.
		/// </summary>
		void PositionArrayBeginChanges();
		void PositionArrayEndChanges();
	}

	public interface IAsciiImportWizardTypeDefinition
	{
	}

	public interface IAsciiWizardColumnData
	{
	}

	public interface ICoordinateData
	{
		/// <summary>
		/// Every coordinate value is typed object, so a caller must cast the value it reads.
		/// SpatialReference is the only read-only member.
		/// </summary>
		object StdDevPosition { get; set; }
		object StdDevHeight { get; set; }
		object M0 { get; set; }
		object Qxx { get; set; }
		object Qxy { get; set; }
		object Qxz { get; set; }
		object Qyy { get; set; }
		object Qyz { get; set; }
		object Qzz { get; set; }
		ISpatialReference SpatialReference { get; }
		object Date { get; set; }
		object Easting { get; set; }
		object Northing { get; set; }
		object Height { get; set; }
	}

	public interface IDXDataObject
	{
		/// <summary>
		/// The parent comes back through the ref parameter. The int return is a separate result.
		/// </summary>
		int GetParentObjectByIndex(int Index, ref IDXDataObject ParentObject);
		void AddParentObject(IDXDataObject ParentObject, int Role);
		void RemoveParentObject(IDXDataObject ParentObject);
	}

	public interface IDXDataObjectSet
	{
		IDXDataObject get_ObjectByID(int ID);
		int AddField(IField Field);
		IDXDataObject CreateObject();
		void RemoveObject(IDXDataObject Object);
		void RemoveAllObjects();
		IEnumDXDataObject GetChildren(IDXDataObject Parent);
		IEnumDXDataObject GetChildrenByRole(IDXDataObject Parent, int Role);
		IEnumDXDataObject Search(IField Field, object Value);
		IEnumDXDataObject Sort(esriSurveySortType SortType, IFields Fields);
	}

	public interface IDataExchangeDef
	{
		/// <summary>
		/// The bool return and the log file path, which comes back through ref, are two separate
		/// results.
		/// </summary>
		bool GetLogFile(ref string LogFile);
		void SetLogFile(string LogFile, bool CreateLogFile);
		void SetUnit(esriSurveyUOMType Type, IScalarReference ScalarReference, int Precision);
		/// <summary>
		/// The int return and the scalar reference, which is filled through ref, come from a single
		/// call for the given unit type.
		/// </summary>
		int GetUnit(esriSurveyUOMType Type, ref IScalarReference ScalarReference);
	}

	public interface IGSIOpCodeHandlerLiscad
	{
	}

	public interface IPropertyPageSite
	{
	}

	public interface ISurveyConverter
	{
	}

	public interface ISurveyDataMerger
	{
		int AddObject(ISurveyObject Object);
		ISurveyObject GetObjectByIndex(int Index);
		ISurveyObject GetObjectByID(int ID);
		void Merge(bool UpdateExisting, bool ManageGeometry, ITrackCancel CancelTracker);
		/// <summary>
		/// Returns the error text and writes the number of errors into pErrorCount.
		/// </summary>
		string GetErrorInfo(ref int pErrorCount);
	}

	public interface ISurveyFormatTemplate
	{
	}
}
