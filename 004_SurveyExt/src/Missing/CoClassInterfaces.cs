/*
 * Declares an interface for each class of the survey extension. Each interface names one class
 * type through the CoClass attribute, inherits the interface that class is used through and adds
 * no members of its own. Those that also carry ComImport and a Guid meet the C# rule for creating
 * a class through an interface: new AdjustmentMethod() builds an AdjustmentMethodClass and returns
 * it typed as AdjustmentMethod. Interfaces that inherit the same base can carry the same GUID
 * value. Several also inherit an _Event interface from EventInterfaces.cs, so the events of that
 * class can be subscribed to directly on them.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Only the CoClass link is given here, with no ComImport or Guid, and the body adds nothing to
	/// the SystemUI ICommand it inherits.
	/// </summary>
	[CoClass(typeof(ActiveSurveyControlClass))]
	public interface ActiveSurveyControl : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	/// <summary>
	/// All three attributes are present, so new on this interface creates an AdjustmentMethodClass;
	/// its members come from IAdjustmentMethod alone.
	/// </summary>
	[ComImport, Guid("661FFAF2-E911-11D3-93A6-009027BE2299"), CoClass(typeof(AdjustmentMethodClass))]
	public interface AdjustmentMethod : IAdjustmentMethod
	{
	}

	/// <summary>
	/// AngleFeedback, CircleFeedback, SnapAgentFeedback and StraightLineFeedback all inherit
	/// ISurveyFeedback and carry this same GUID value; only the class named in CoClass tells them
	/// apart.
	/// </summary>
	[ComImport, Guid("D37B6C81-F198-11D4-9BED-00C04F5AAA62"), CoClass(typeof(AngleFeedbackClass))]
	public interface AngleFeedback : ISurveyFeedback
	{
	}

	/// <summary>
	/// Inherits IExtension from esriSystem rather than an interface of the survey extension.
	/// </summary>
	[CoClass(typeof(ArcMapSurveyExtensionClass))]
	public interface ArcMapSurveyExtension : ESRI.ArcGIS.esriSystem.IExtension
	{
	}

	[CoClass(typeof(AutoLinkSurveyPointsCommandClass))]
	public interface AutoLinkSurveyPointsCommand : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	/// <summary>
	/// Same GUID value and base as AngleFeedback; new on this interface creates a
	/// CircleFeedbackClass instead.
	/// </summary>
	[ComImport, Guid("D37B6C81-F198-11D4-9BED-00C04F5AAA62"), CoClass(typeof(CircleFeedbackClass))]
	public interface CircleFeedback : ISurveyFeedback
	{
	}

	/// <summary>
	/// CompositeMeasurement and SimpleMeasurement inherit different interfaces and carry different
	/// GUID values.
	/// </summary>
	[ComImport, Guid("2EC86586-AEFE-11D3-BBA7-204C4F4F5020"), CoClass(typeof(CompositeMeasurementClass))]
	public interface CompositeMeasurement : ICompositeMeasurement
	{
	}

	[ComImport, Guid("1B33388B-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(ComputationClass))]
	public interface Computation : IComputation
	{
	}

	[ComImport, Guid("5F6F5FC5-F435-11D3-93AE-009027BE2299"), CoClass(typeof(CorrectionContainerClass))]
	public interface CorrectionContainer : ICorrectionContainer
	{
	}

	/// <summary>
	/// Like every menu interface in this file, it inherits IMenuDef from SystemUI and carries no
	/// ComImport.
	/// </summary>
	[CoClass(typeof(DataMenuClass))]
	public interface DataMenu : ESRI.ArcGIS.SystemUI.IMenuDef
	{
	}

	[CoClass(typeof(DeleteSurveyObjectCmdClass))]
	public interface DeleteSurveyObjectCmd : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	[CoClass(typeof(EnableEditSketchCommandClass))]
	public interface EnableEditSketchCommand : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	[CoClass(typeof(FC2SDSLinkCmdClass))]
	public interface FC2SDSLinkCmd : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	/// <summary>
	/// Property page interfaces inherit IPropertyPage from ESRI.ArcGIS.Framework and, like the
	/// menus and most commands, give only the CoClass link.
	/// </summary>
	[CoClass(typeof(FeatureClassSDSLinkPPClass))]
	public interface FeatureClassSDSLinkPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[CoClass(typeof(FeatureSurveyLinkSettingsPPClass))]
	public interface FeatureSurveyLinkSettingsPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	/// <summary>
	/// Inherits its own IFeatureVertexRenderer and has a GUID value of its own.
	/// </summary>
	[ComImport, Guid("EEF3C2F6-12FF-11D4-A58E-006008BB6EB9"), CoClass(typeof(FeatureVertexRendererClass))]
	public interface FeatureVertexRenderer : IFeatureVertexRenderer
	{
	}

	[ComImport, Guid("35249651-E911-11D3-93A6-009027BE2299"), CoClass(typeof(FreeStationMethodClass))]
	public interface FreeStationMethod : IFreeStationMethod
	{
	}

	/// <summary>
	/// Unlike most command interfaces here, it inherits IFromFeatureToComputationsCommand instead
	/// of ICommand.
	/// </summary>
	[CoClass(typeof(FromFeatureToComputationsCommandClass))]
	public interface FromFeatureToComputationsCommand : IFromFeatureToComputationsCommand
	{
	}

	[CoClass(typeof(GotoComputationsCmdClass))]
	public interface GotoComputationsCmd : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	[CoClass(typeof(GotoMeasurementsCmdClass))]
	public interface GotoMeasurementsCmd : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	[CoClass(typeof(GotoPointsCmdClass))]
	public interface GotoPointsCmd : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	/// <summary>
	/// GraphicsObjectFilter and SurveyObjectFilter inherit separate filter interfaces, each with
	/// its own GUID value.
	/// </summary>
	[ComImport, Guid("611F9F22-BBD9-11D3-BBAC-204C4F4F5020"), CoClass(typeof(GraphicsObjectFilterClass))]
	public interface GraphicsObjectFilter : IGraphicsObjectFilter
	{
	}

	[ComImport, Guid("CD5B2AA1-E838-11D3-93A6-009027BE2299"), CoClass(typeof(GridMeasurementClass))]
	public interface GridMeasurement : IGridMeasurement
	{
	}

	/// <summary>
	/// Catalog browser filters such as this one inherit IGxObjectFilter from ESRI.ArcGIS.Catalog.
	/// </summary>
	[CoClass(typeof(GxFilterScalarReferencesClass))]
	public interface GxFilterScalarReferences : ESRI.ArcGIS.Catalog.IGxObjectFilter
	{
	}

	[CoClass(typeof(GxFilterSurveyDatasetsClass))]
	public interface GxFilterSurveyDatasets : ESRI.ArcGIS.Catalog.IGxObjectFilter
	{
	}

	/// <summary>
	/// GxScalarReference and GxScalarReferenceBase each inherit an interface named after
	/// themselves.
	/// </summary>
	[CoClass(typeof(GxScalarReferenceClass))]
	public interface GxScalarReference : IGxScalarReference
	{
	}

	[CoClass(typeof(GxScalarReferenceBaseClass))]
	public interface GxScalarReferenceBase : IGxScalarReferenceBase
	{
	}

	[CoClass(typeof(GxScalarReferenceBaseMenuClass))]
	public interface GxScalarReferenceBaseMenu : ESRI.ArcGIS.SystemUI.IMenuDef
	{
	}

	[CoClass(typeof(GxScalarReferenceBaseNewMenuClass))]
	public interface GxScalarReferenceBaseNewMenu : ESRI.ArcGIS.SystemUI.IMenuDef
	{
	}

	/// <summary>
	/// Inherits IGxObjectFactory from the Catalog library.
	/// </summary>
	[CoClass(typeof(GxScalarReferenceFactoryClass))]
	public interface GxScalarReferenceFactory : ESRI.ArcGIS.Catalog.IGxObjectFactory
	{
	}

	[CoClass(typeof(GxScalarReferenceMenuClass))]
	public interface GxScalarReferenceMenu : ESRI.ArcGIS.SystemUI.IMenuDef
	{
	}

	[CoClass(typeof(GxScalarReferencesFolderClass))]
	public interface GxScalarReferencesFolder : IGxScalarReferencesFolder
	{
	}

	[CoClass(typeof(GxScalarReferencesFolderMenuClass))]
	public interface GxScalarReferencesFolderMenu : ESRI.ArcGIS.SystemUI.IMenuDef
	{
	}

	[CoClass(typeof(GxScalarReferencesFolderNewMenuClass))]
	public interface GxScalarReferencesFolderNewMenu : ESRI.ArcGIS.SystemUI.IMenuDef
	{
	}

	[CoClass(typeof(GxSurveyClass))]
	public interface GxSurvey : IGxSurvey
	{
	}

	[CoClass(typeof(GxSurveyDatasetClass))]
	public interface GxSurveyDataset : IGxSurveyDataset
	{
	}

	/// <summary>
	/// Extends IGxDatabaseExtension from the Catalog library rather than an interface of the survey
	/// extension.
	/// </summary>
	[CoClass(typeof(GxSurveyDatasetExtensionClass))]
	public interface GxSurveyDatasetExtension : ESRI.ArcGIS.Catalog.IGxDatabaseExtension
	{
	}

	/// <summary>
	/// HelmertTransformation2D and SimpleTransformation2D each have their own base interface and
	/// GUID value.
	/// </summary>
	[ComImport, Guid("262E8837-D642-11D4-9F9D-00104B4C8512"), CoClass(typeof(HelmertTransformation2DClass))]
	public interface HelmertTransformation2D : IHelmertTransformation2D
	{
	}

	[ComImport, Guid("006BBA31-E838-11D3-93A6-009027BE2299"), CoClass(typeof(InstrumentSetupClass))]
	public interface InstrumentSetup : IInstrumentSetup
	{
	}

	/// <summary>
	/// Its only base is ISupportErrorInfo from esriSystem, so this interface exposes nothing beyond
	/// error-info support.
	/// </summary>
	[CoClass(typeof(LabelEngineSurveyLayerPropsClass))]
	public interface LabelEngineSurveyLayerProps : ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
	}

	/// <summary>
	/// Also inherits ILinkConflictWindowEvents_Event, so the eight window events can be handled
	/// through a LinkCommandExtension reference.
	/// </summary>
	[ComImport, Guid("1E443ED9-C475-11D4-91FF-00508B48AE82"), CoClass(typeof(LinkCommandExtensionClass))]
	public interface LinkCommandExtension : ILinkCommandExtension, ILinkConflictWindowEvents_Event
	{
	}

	/// <summary>
	/// LinkTool, UnlinkTool and UnlinkCommand inherit their own interfaces rather than ITool or
	/// ICommand.
	/// </summary>
	[CoClass(typeof(LinkToolClass))]
	public interface LinkTool : ILinkTool
	{
	}

	[CoClass(typeof(ListViewLeftColMenuClass))]
	public interface ListViewLeftColMenu : ESRI.ArcGIS.SystemUI.IMenuDef
	{
	}

	[CoClass(typeof(NewScalarReferenceCmdClass))]
	public interface NewScalarReferenceCmd : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	[CoClass(typeof(NewSurveyCmdClass))]
	public interface NewSurveyCmd : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	[CoClass(typeof(NewSurveyDatasetCmdClass))]
	public interface NewSurveyDatasetCmd : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	[CoClass(typeof(NewSurveyFolderCmdClass))]
	public interface NewSurveyFolderCmd : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	/// <summary>
	/// PointSetup and PointSetupContainer carry different GUID values and inherit different
	/// interfaces.
	/// </summary>
	[ComImport, Guid("5F6F5FC3-F435-11D3-93AE-009027BE2299"), CoClass(typeof(PointSetupClass))]
	public interface PointSetup : IPointSetup
	{
	}

	[ComImport, Guid("753FFE91-E910-11D3-93A6-009027BE2299"), CoClass(typeof(PointSetupContainerClass))]
	public interface PointSetupContainer : IPointSetupContainer
	{
	}

	/// <summary>
	/// Also inherits IPropertyEditEvents_Event, whose ValidateProperty handler takes its bool
	/// parameter by ref.
	/// </summary>
	[ComImport, Guid("B53948D6-A9E6-11D4-BA7C-FAD3D6000000"), CoClass(typeof(PropertyEditClass))]
	public interface PropertyEdit : IPropertyEdit, IPropertyEditEvents_Event
	{
	}

	/// <summary>
	/// Inherits the general IComputationMethod rather than an interface named after itself, unlike
	/// TraverseMethod or ResectionMethod.
	/// </summary>
	[ComImport, Guid("661FFAF5-E911-11D3-93A6-009027BE2299"), CoClass(typeof(ProvisionalCoordinatesMethodClass))]
	public interface ProvisionalCoordinatesMethod : IComputationMethod
	{
	}

	/// <summary>
	/// Shares its GUID value and its ISimpleUOMFormat base with SimpleUOMFormat; new on it gives a
	/// QuadrantBearingUOMFormatClass.
	/// </summary>
	[ComImport, Guid("AE2E1C71-4943-11D5-BB21-061EE5000000"), CoClass(typeof(QuadrantBearingUOMFormatClass))]
	public interface QuadrantBearingUOMFormat : ISimpleUOMFormat
	{
	}

	[CoClass(typeof(QueryCommandClass))]
	public interface QueryCommand : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	[CoClass(typeof(RegisterAsVersionedCmdClass))]
	public interface RegisterAsVersionedCmd : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	/// <summary>
	/// Inherits IRelSet and has a GUID value of its own.
	/// </summary>
	[ComImport, Guid("EFE9C991-1BBC-11D4-BC17-204C4F4F5020"), CoClass(typeof(RelSetClass))]
	public interface RelSet : IRelSet
	{
	}

	/// <summary>
	/// Also inherits IReportInfoEvents_Event, which gives it the SourceObjectChanged event.
	/// </summary>
	[ComImport, Guid("301E2B60-148D-11D5-B927-00508B03EE51"), CoClass(typeof(ReportInfoBaseClass))]
	public interface ReportInfoBase : IReportInfo, IReportInfoEvents_Event
	{
	}

	[CoClass(typeof(ReportPageClass))]
	public interface ReportPage : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[ComImport, Guid("661FFAF1-E911-11D3-93A6-009027BE2299"), CoClass(typeof(ResectionMethodClass))]
	public interface ResectionMethod : IResectionMethod
	{
	}

	[ComImport, Guid("B6CD4786-93E1-11D4-BA5F-88EB0B000000"), CoClass(typeof(RoleDomainEditClass))]
	public interface RoleDomainEdit : IRoleDomainEdit
	{
	}

	[ComImport, Guid("FFA0F325-42F1-11D4-BA17-8C0219000000"), CoClass(typeof(ScalarReferenceClass))]
	public interface ScalarReference : IScalarReference
	{
	}

	[ComImport, Guid("B28EB6C1-4559-11D4-BA17-8C0219000000"), CoClass(typeof(ScalarReferenceBaseClass))]
	public interface ScalarReferenceBase : IScalarReferenceBase
	{
	}

	[ComImport, Guid("FE401733-4060-11D5-BB15-1AB055000000"), CoClass(typeof(ScalarReferenceBaseDefClass))]
	public interface ScalarReferenceBaseDef : IScalarReferenceBaseDef
	{
	}

	[CoClass(typeof(ScalarReferenceBaseGeneralPPClass))]
	public interface ScalarReferenceBaseGeneralPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[CoClass(typeof(ScalarReferenceBasePPClass))]
	public interface ScalarReferenceBasePP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[ComImport, Guid("BEF2819B-4EAB-11D4-BA1E-BC7C9D000000"), CoClass(typeof(ScalarReferenceDefClass))]
	public interface ScalarReferenceDef : IScalarReferenceDef
	{
	}

	[ComImport, Guid("38006281-455A-11D4-BA17-8C0219000000"), CoClass(typeof(ScalarReferenceEnvironmentClass))]
	public interface ScalarReferenceEnvironment : IScalarReferenceEnvironment
	{
	}

	[CoClass(typeof(ScalarReferenceUnitPPClass))]
	public interface ScalarReferenceUnitPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[ComImport, Guid("FFA0F327-42F1-11D4-BA17-8C0219000000"), CoClass(typeof(ScalarValueConverterClass))]
	public interface ScalarValueConverter : IScalarValueConverter
	{
	}

	[CoClass(typeof(SchemaWhereClausePPClass))]
	public interface SchemaWhereClausePP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	/// <summary>
	/// The one interface here that inherits ITool from SystemUI.
	/// </summary>
	[CoClass(typeof(SelectToolClass))]
	public interface SelectTool : ESRI.ArcGIS.SystemUI.ITool
	{
	}

	[CoClass(typeof(SelectableLayersCommandClass))]
	public interface SelectableLayersCommand : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	[CoClass(typeof(ShowComputationLogCmdClass))]
	public interface ShowComputationLogCmd : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	[ComImport, Guid("2EC86585-AEFE-11D3-BBA7-204C4F4F5020"), CoClass(typeof(SimpleMeasurementClass))]
	public interface SimpleMeasurement : ISimpleMeasurement
	{
	}

	/// <summary>
	/// Inherits ISurveyObjectIdentifyObj, whose name differs from the interface's own.
	/// </summary>
	[CoClass(typeof(SimpleSurveyObjectIdentifyViewClass))]
	public interface SimpleSurveyObjectIdentifyView : ISurveyObjectIdentifyObj
	{
	}

	/// <summary>
	/// Inherits ISurveyExplorerListRow and has a GUID value of its own.
	/// </summary>
	[ComImport, Guid("6B299ED1-1C3F-11D5-BAF5-CAD001000000"), CoClass(typeof(SimpleSurveyObjectListRowClass))]
	public interface SimpleSurveyObjectListRow : ISurveyExplorerListRow
	{
	}

	[ComImport, Guid("A5693321-DB30-11D4-BAAC-705471000000"), CoClass(typeof(SimpleSurveyObjectSEToolClass))]
	public interface SimpleSurveyObjectSETool : ISurveyEditorTool
	{
	}

	[ComImport, Guid("B263A3F6-8838-11D5-9928-00105A904F94"), CoClass(typeof(SimpleTransformation2DClass))]
	public interface SimpleTransformation2D : ISimpleTransformation2D
	{
	}

	/// <summary>
	/// Same GUID value and base as QuadrantBearingUOMFormat; new on this interface builds a
	/// SimpleUOMFormatClass.
	/// </summary>
	[ComImport, Guid("AE2E1C71-4943-11D5-BB21-061EE5000000"), CoClass(typeof(SimpleUOMFormatClass))]
	public interface SimpleUOMFormat : ISimpleUOMFormat
	{
	}

	/// <summary>
	/// Inherits IResultSetDef and has no ComImport, so only the CoClass link is given.
	/// </summary>
	[CoClass(typeof(SingleObjectResultSetDefClass))]
	public interface SingleObjectResultSetDef : IResultSetDef
	{
	}

	/// <summary>
	/// Third of the four ISurveyFeedback interfaces that share one GUID value; its CoClass names
	/// SnapAgentFeedbackClass.
	/// </summary>
	[ComImport, Guid("D37B6C81-F198-11D4-9BED-00C04F5AAA62"), CoClass(typeof(SnapAgentFeedbackClass))]
	public interface SnapAgentFeedback : ISurveyFeedback
	{
	}

	[CoClass(typeof(StorageParmPPClass))]
	public interface StorageParmPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	/// <summary>
	/// Last of the ISurveyFeedback group; its CoClass names StraightLineFeedbackClass.
	/// </summary>
	[ComImport, Guid("D37B6C81-F198-11D4-9BED-00C04F5AAA62"), CoClass(typeof(StraightLineFeedbackClass))]
	public interface StraightLineFeedback : ISurveyFeedback
	{
	}

	/// <summary>
	/// Also inherits ISurveyAnalystEvents_Event, so NetworkSurveyChanged can be subscribed to on
	/// it, though it carries no ComImport or Guid.
	/// </summary>
	[CoClass(typeof(SurveyAnalystClass))]
	public interface SurveyAnalyst : ISurveyAnalyst, ISurveyAnalystEvents_Event
	{
	}

	[ComImport, Guid("13C5EC93-5CDF-11D4-BA2E-AC5866000000"), CoClass(typeof(SurveyClassDefClass))]
	public interface SurveyClassDef : ISurveyClassDef
	{
	}

	[CoClass(typeof(SurveyClassGeneralPPClass))]
	public interface SurveyClassGeneralPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[CoClass(typeof(SurveyClassLabelsPPClass))]
	public interface SurveyClassLabelsPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[CoClass(typeof(SurveyClassNameClass))]
	public interface SurveyClassName : ISurveyClassName
	{
	}

	/// <summary>
	/// Inherits ISurveyPointInfo, an interface not named after it.
	/// </summary>
	[CoClass(typeof(SurveyCoordinateClass))]
	public interface SurveyCoordinate : ISurveyPointInfo
	{
	}

	[CoClass(typeof(SurveyDatabaseEnvironmentClass))]
	public interface SurveyDatabaseEnvironment : ISurveyDatabaseEnvironment
	{
	}

	[ComImport, Guid("13C5EC92-5CDF-11D4-BA2E-AC5866000000"), CoClass(typeof(SurveyDatasetDefClass))]
	public interface SurveyDatasetDef : ISurveyDatasetDef
	{
	}

	[ComImport, Guid("CCDC07D1-FD0D-11D3-BBE3-204C4F4F5020"), CoClass(typeof(SurveyDatasetExtensionClass))]
	public interface SurveyDatasetExtension : ISurveyDatasetExtension
	{
	}

	[CoClass(typeof(SurveyDatasetFCLinkPPClass))]
	public interface SurveyDatasetFCLinkPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[CoClass(typeof(SurveyDatasetGeneralPPClass))]
	public interface SurveyDatasetGeneralPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[CoClass(typeof(SurveyDatasetModelsPPClass))]
	public interface SurveyDatasetModelsPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	/// <summary>
	/// Also inherits ISurveyEditorEvents_Event, which brings the thirteen editor events onto this
	/// interface.
	/// </summary>
	[ComImport, Guid("CBE2AE81-CF35-11D4-947B-009027BE2299"), CoClass(typeof(SurveyEditorClass))]
	public interface SurveyEditor : ISurveyEditor, ISurveyEditorEvents_Event
	{
	}

	[CoClass(typeof(SurveyEditorGeneralPPClass))]
	public interface SurveyEditorGeneralPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[CoClass(typeof(SurveyEditorHighlightingPPClass))]
	public interface SurveyEditorHighlightingPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[CoClass(typeof(SurveyEditorMenuClass))]
	public interface SurveyEditorMenu : ESRI.ArcGIS.SystemUI.IMenuDef
	{
	}

	[CoClass(typeof(SurveyEditorPropertiesMenuItemClass))]
	public interface SurveyEditorPropertiesMenuItem : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	[CoClass(typeof(SurveyEditorToolBarCommandClass))]
	public interface SurveyEditorToolBarCommand : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	/// <summary>
	/// Inherits both layer event interfaces, so VisibilityChanged, DrawingPropsChanged and
	/// DataSourceChanged are all available on a SurveyLayer reference.
	/// </summary>
	[ComImport, Guid("ECE6FB71-FB7F-11D4-BACB-BCF0C1000000"), CoClass(typeof(SurveyLayerClass))]
	public interface SurveyLayer : ISurveyLayer, ILayerEvents_Event, ILayerEventsEx_Event
	{
	}

	/// <summary>
	/// Context analyzers inherit IContextAnalyzer from ESRI.ArcGIS.Carto.
	/// </summary>
	[CoClass(typeof(SurveyLayerContextAnalyzerClass))]
	public interface SurveyLayerContextAnalyzer : ESRI.ArcGIS.Carto.IContextAnalyzer
	{
	}

	[CoClass(typeof(SurveyLayerContextMenuClass))]
	public interface SurveyLayerContextMenu : ESRI.ArcGIS.SystemUI.IMenuDef
	{
	}

	[CoClass(typeof(SurveyLayerDataSourcePPClass))]
	public interface SurveyLayerDataSourcePP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[CoClass(typeof(SurveyLayerDisplayPPClass))]
	public interface SurveyLayerDisplayPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	/// <summary>
	/// Inherits ILayerFactory from ESRI.ArcGIS.Carto.
	/// </summary>
	[CoClass(typeof(SurveyLayerFactoryClass))]
	public interface SurveyLayerFactory : ESRI.ArcGIS.Carto.ILayerFactory
	{
	}

	[CoClass(typeof(SurveyNameClass))]
	public interface SurveyName : ISurveyName
	{
	}

	[CoClass(typeof(SurveyNetworkCtrlClass))]
	public interface SurveyNetworkCtrl : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	[ComImport, Guid("611F9F21-BBD9-11D3-BBAC-204C4F4F5020"), CoClass(typeof(SurveyObjectFilterClass))]
	public interface SurveyObjectFilter : ISurveyObjectFilter
	{
	}

	/// <summary>
	/// Also inherits ISurveyObjectIdentEvents_Event with its four events.
	/// </summary>
	[ComImport, Guid("01CFDD7F-A019-11D4-BA62-E41870000000"), CoClass(typeof(SurveyObjectIdentClass))]
	public interface SurveyObjectIdent : ISurveyObjectIdent, ISurveyObjectIdentEvents_Event
	{
	}

	[ComImport, Guid("2EC86582-AEFE-11D3-BBA7-204C4F4F5020"), CoClass(typeof(SurveyPointClass))]
	public interface SurveyPoint : ISurveyPoint
	{
	}

	[CoClass(typeof(SurveySRPPClass))]
	public interface SurveySRPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[ComImport, Guid("F1B3C264-2371-11D5-BAFD-00D05910D896"), CoClass(typeof(SurveySnapAgentManagerClass))]
	public interface SurveySnapAgentManager : ISurveySnapAgentManager
	{
	}

	/// <summary>
	/// Adds the same pair of layer event interfaces as SurveyLayer on top of ISurveySubLayer.
	/// </summary>
	[ComImport, Guid("C863E4C1-0FDA-11D5-BAE9-C8AA62000000"), CoClass(typeof(SurveySubLayerClass))]
	public interface SurveySubLayer : ISurveySubLayer, ILayerEvents_Event, ILayerEventsEx_Event
	{
	}

	[CoClass(typeof(SurveySubLayerContextAnalyzerClass))]
	public interface SurveySubLayerContextAnalyzer : ESRI.ArcGIS.Carto.IContextAnalyzer
	{
	}

	[CoClass(typeof(SurveySubLayerContextMenuClass))]
	public interface SurveySubLayerContextMenu : ESRI.ArcGIS.SystemUI.IMenuDef
	{
	}

	[CoClass(typeof(SurveySubLayerDisplayPPClass))]
	public interface SurveySubLayerDisplayPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[CoClass(typeof(SurveySubLayerDrawingPPClass))]
	public interface SurveySubLayerDrawingPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	/// <summary>
	/// Also inherits ISurveyTreeEvents_Event with its three tree events.
	/// </summary>
	[ComImport, Guid("F3D64793-1E05-11D5-BAF7-B48B8E000000"), CoClass(typeof(SurveyTreeClass))]
	public interface SurveyTree : ISurveyTree, ISurveyTreeEvents_Event
	{
	}

	[ComImport, Guid("DA7F0E82-5F31-11D5-922D-00508B48AE82"), CoClass(typeof(TacheometryMethodClass))]
	public interface TacheometryMethod : ITacheometryMethod
	{
	}

	[ComImport, Guid("35249652-E911-11D3-93A6-009027BE2299"), CoClass(typeof(TraverseMethodClass))]
	public interface TraverseMethod : ITraverseMethod
	{
	}

	/// <summary>
	/// Also inherits IUOMControlEvents_Event, which gives it ValueChanged, EnterFocus and
	/// KillFocus.
	/// </summary>
	[ComImport, Guid("BFE8D967-95A8-11D5-9937-00105A904F94"), CoClass(typeof(UOMControlClass))]
	public interface UOMControl : IUOMControl, IUOMControlEvents_Event
	{
	}

	[ComImport, Guid("0FD019F9-947D-4CCA-B92A-A1EEA67443B3"), CoClass(typeof(UOMFormatEnvironmentClass))]
	public interface UOMFormatEnvironment : IUOMFormatEnvironment
	{
	}

	[CoClass(typeof(UndeleteSurveyCmdClass))]
	public interface UndeleteSurveyCmd : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	/// <summary>
	/// UnlinkCommand and UpdateCommand inherit their own command interfaces rather than ICommand.
	/// </summary>
	[CoClass(typeof(UnlinkCommandClass))]
	public interface UnlinkCommand : IUnlinkCommand
	{
	}

	[CoClass(typeof(UnlinkToolClass))]
	public interface UnlinkTool : IUnlinkTool
	{
	}

	[CoClass(typeof(UpdateCommandClass))]
	public interface UpdateCommand : IUpdateCommand
	{
	}

	/// <summary>
	/// Last interface of the file; like the other commands that have no base of their own, it
	/// inherits ICommand and gives only the CoClass link.
	/// </summary>
	[CoClass(typeof(UpgradeSurveyDatasetCmdClass))]
	public interface UpgradeSurveyDatasetCmd : ESRI.ArcGIS.SystemUI.ICommand
	{
	}
}
