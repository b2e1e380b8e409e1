/*
 * Declares coclass interfaces for the survey data-exchange classes: each one pairs an interface
 * name with its implementing ...Class through CoClass and inherits that class's main interface.
 * Only DataExchangeGeneralPP, DataObjectContainer and SurveyFormatGeneralPP also carry ComImport
 * and a Guid. The other interfaces declare no GUID of their own.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyDataEx
{
	[CoClass(typeof(CoordinateDataClass))]
	public interface CoordinateData : ICoordinateData
	{
	}

	[CoClass(typeof(DXDataObjectClass))]
	public interface DXDataObject : IDXDataObject
	{
	}

	[CoClass(typeof(DXDataObjectSetClass))]
	public interface DXDataObjectSet : IDXDataObjectSet
	{
	}

	[CoClass(typeof(DataExchangeDefClass))]
	public interface DataExchangeDef : IDataExchangeDef
	{
	}

	/// <summary>
	/// Carries the same Guid as SurveyFormatGeneralPP further down, and both extend IPropertyPage.
	/// They differ only in the class their CoClass attribute names.
	/// </summary>
	[ComImport, Guid("B196B28D-BAB4-101A-B69C-00AA00341D07"), CoClass(typeof(DataExchangeGeneralPPClass))]
	public interface DataExchangeGeneralPP : IPropertyPage
	{
	}

	[ComImport, Guid("5465B925-9E9D-11D4-91F6-00508B48AE82"), CoClass(typeof(DataObjectContainerClass))]
	public interface DataObjectContainer : IDataObjectContainer
	{
	}

	[CoClass(typeof(GSIOpCodeHandlerLiscadClass))]
	public interface GSIOpCodeHandlerLiscad : IGSIOpCodeHandlerLiscad
	{
	}

	[CoClass(typeof(SurveyDataMergerClass))]
	public interface SurveyDataMerger : ISurveyDataMerger
	{
	}

	[ComImport, Guid("B196B28D-BAB4-101A-B69C-00AA00341D07"), CoClass(typeof(SurveyFormatGeneralPPClass))]
	public interface SurveyFormatGeneralPP : IPropertyPage
	{
	}
}
