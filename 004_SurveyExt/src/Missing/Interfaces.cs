/*
 * Declares interface types in the ESRI.ArcGIS.SurveyExt namespace so that other code can name them
 * in signatures, casts and type checks. All but ISurveyDatabaseEnvironment are empty, so any class
 * can implement them without adding members, and an is-test or cast against one checks only the
 * type. ISurveyDatabaseEnvironment is the one with members: four lookups that each turn an
 * identifier into a geodatabase field type.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.SurveyExt
{
	public interface IArcMapSurveyExtension
	{
	}

	public interface ICorrection
	{
	}

	public interface IFromFeatureToComputationsCommand
	{
	}

	public interface IGridMeasurementUnitDef
	{
	}

	public interface IGridMeasurementUnitDefEdit
	{
	}

	public interface IGxScalarReference
	{
	}

	public interface IGxScalarReferenceBase
	{
	}

	public interface IGxScalarReferencesFolder
	{
	}

	public interface IGxSurvey
	{
	}

	public interface IGxSurveyDataset
	{
	}

	public interface IHighlightSurveyObject
	{
	}

	public interface IInstrumentSetupUnitDef
	{
	}

	public interface IInstrumentSetupUnitDefEdit
	{
	}

	public interface ILinkTool
	{
	}

	public interface IPointTextPosition
	{
	}

	public interface IPolarMeasurementUnitDef
	{
	}

	public interface IPolarMeasurementUnitDefEdit
	{
	}

	public interface IReportPage
	{
	}

	public interface IResultSetDef
	{
	}

	public interface ISurveyAnalyst
	{
	}

	public interface ISurveyClassName
	{
	}

	public interface ISurveyDatabaseEnvironment
	{
		/// <summary>
		/// Each of the four methods takes an identifier from a different enum and returns an
		/// esriFieldType. Name is passed by ref, so the caller must supply an assignable string
		/// variable, and the implementation can read it and write a replacement back into it.
		/// </summary>
		esriFieldType RelFieldDesc(esriSurveyRelFieldID ID, ref string Name);
		/// <summary>
		/// Unlike the other three, this lookup is keyed by two values, an object type and a plain
		/// int, so no enum limits which IDs a caller can pass.
		/// </summary>
		esriFieldType SurveyClassFieldDesc(esriSurveyObjectType Type, int ID, ref string Name);
		esriFieldType SurveyFieldDesc(esriSurveySystemFieldID ID, ref string Name);
		esriFieldType SurveyFolderFieldDesc(esriSurveyFolderSystemFieldID ID, ref string Name);
	}

	public interface ISurveyDataset
	{
	}

	public interface ISurveyDef
	{
	}

	public interface ISurveyFolderDef
	{
	}

	public interface ISurveyName
	{
	}

	public interface ISurveyObjectIdentifyObj
	{
	}

	public interface ISurveyObjectJoinFilter
	{
	}

	public interface ISurveyPointInfo
	{
	}

	public interface ISurveyResults
	{
	}

	public interface IUOMFormatCategory
	{
	}

	public interface IUnlinkCommand
	{
	}

	public interface IUnlinkTool
	{
	}

	public interface IUpdateCommand
	{
	}

	public interface IValueDomain
	{
	}
}
