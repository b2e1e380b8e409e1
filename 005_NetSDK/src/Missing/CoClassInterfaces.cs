/*
 * Declares interfaces that each name a concrete class through CoClassAttribute. When an interface
 * has both ComImport and CoClass, C# allows new on the interface name, and that expression
 * compiles to creating the named class and casting it to the interface. For a ComImport interface,
 * the Guid is the interface ID queried when a COM object is cast to it. In this file, interfaces
 * that derive from the same base share one Guid, so such a cast succeeds for any of them on the
 * same object. Interfaces with CoClass alone have no Guid and get no COM identity of their own.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// ASCoordinate names ASCoordinateClass_2. The ASCoordinateClass declared next is a separate
	/// interface whose class is ASCoordinateClassClass, so new ASCoordinate() and new
	/// ASCoordinateClass() build objects of different classes.
	/// </summary>
	[ComImport, Guid("FF34DDB3-CE38-11D3-939B-009027BE2299"), CoClass(typeof(ASCoordinateClass_2))]
	public interface ASCoordinate : IASCoordinate
	{
	}

	/// <summary>
	/// Despite the Class suffix, this is an interface. Its Guid differs from ASCoordinate's, so a
	/// COM object must answer this separate ID before a cast to it succeeds.
	/// </summary>
	[ComImport, Guid("2EC86578-AEFE-11D3-BBA7-204C4F4F5020"), CoClass(typeof(ASCoordinateClassClass))]
	public interface ASCoordinateClass : ICoordinateClass
	{
	}

	/// <summary>
	/// Takes its own Guid, as do ASCoordinateClass and COGOSimpleMeasClass. The IComputationClass
	/// interfaces below share a single one.
	/// </summary>
	[ComImport, Guid("2EC86579-AEFE-11D3-BBA7-204C4F4F5020"), CoClass(typeof(ASPointClassClass))]
	public interface ASPointClass : ISurveyPointClass
	{
	}

	/// <summary>
	/// Every interface in this file that derives from ISurveyQueryDefView carries this same Guid.
	/// Casting a COM object to any of them issues one identical query, so a successful cast does
	/// not show which of these views the object is.
	/// </summary>
	[ComImport, Guid("CEB099E1-15FB-11D5-BAEF-507629000000"), CoClass(typeof(ASPointQueryDefViewClass))]
	public interface ASPointQueryDefView : ISurveyQueryDefView
	{
	}

	/// <summary>
	/// Has no ComImport or Guid, so this is a plain managed interface and CoClass only records
	/// ASPointRendererClass as its class. The same holds for the renderer, property-page,
	/// snap-agent and command interfaces below that carry CoClass alone.
	/// </summary>
	[CoClass(typeof(ASPointRendererClass))]
	public interface ASPointRenderer : IASPointRenderer
	{
	}

	[CoClass(typeof(ASPointRendererGeneralPPClass))]
	public interface ASPointRendererGeneralPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	/// <summary>
	/// Because it extends the editor's ISnapAgent, a reference of this type can be passed to code
	/// that expects a snap agent without another cast.
	/// </summary>
	[CoClass(typeof(ASPointRendererSnapAgentClass))]
	public interface ASPointRendererSnapAgent : ESRI.ArcGIS.Editor.ISnapAgent
	{
	}

	/// <summary>
	/// Every ISurveyEditorTool interface in this file, COGO and TPS tools alike, carries this Guid,
	/// so a cast from a COM object cannot tell these tools apart.
	/// </summary>
	[ComImport, Guid("A5693321-DB30-11D4-BAAC-705471000000"), CoClass(typeof(ASPointSEToolClass))]
	public interface ASPointSETool : ISurveyEditorTool
	{
	}

	/// <summary>
	/// Adjustment inherits both IComputation and the TPS computation events interface, so one
	/// reference serves for calls and for event hookups. FreeStation, Resection, Tacheometry and
	/// Traverse have the same two bases and the same Guid.
	/// </summary>
	[ComImport, Guid("1B33388B-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(AdjustmentClass_2))]
	public interface Adjustment : IComputation, ITPSComputationEvents_Event
	{
	}

	/// <summary>
	/// Every IComputationClass interface in this file carries this Guid. It differs from the Guid
	/// of Adjustment above in only its eighth hex digit, so copying the wrong one sends a cast
	/// after a different interface ID.
	/// </summary>
	[ComImport, Guid("1B333888-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(AdjustmentClassClass))]
	public interface AdjustmentClass : IComputationClass
	{
	}

	/// <summary>
	/// Shares its Guid with TraverseTPSComputationStrategy, the only other interface here that
	/// derives from ITPSComputation.
	/// </summary>
	[ComImport, Guid("5405C680-A1C7-11D5-B989-00508B03EE51"), CoClass(typeof(AdjustmentTPSComputationStrategyClass))]
	public interface AdjustmentTPSComputationStrategy : ITPSComputation
	{
	}

	/// <summary>
	/// COGOAdjustment derives from ISurveyObject rather than from a COGO computation interface, and
	/// adds the COGO computation events interface. Its class is COGOAdjustmentClass_2, which is
	/// distinct from the class named by the COGOAdjustmentClass interface that follows.
	/// </summary>
	[ComImport, Guid("2EC8657D-AEFE-11D3-BBA7-204C4F4F5020"), CoClass(typeof(COGOAdjustmentClass_2))]
	public interface COGOAdjustment : ISurveyObject, ICOGOComputationEvents_Event
	{
	}

	[ComImport, Guid("1B333888-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(COGOAdjustmentClassClass))]
	public interface COGOAdjustmentClass : IComputationClass
	{
	}

	[ComImport, Guid("A5693321-DB30-11D4-BAAC-705471000000"), CoClass(typeof(COGOAdjustmentToolClass))]
	public interface COGOAdjustmentTool : ISurveyEditorTool
	{
	}

	/// <summary>
	/// COGOCircularCurve and COGOFilletCurve each have a Guid of their own. Their Class,
	/// QueryDefView and Tool companions take the Guid shared by their base.
	/// </summary>
	[ComImport, Guid("4E82C6FE-33C2-11D5-A014-00104B4C8512"), CoClass(typeof(COGOCircularCurveClass_2))]
	public interface COGOCircularCurve : ICOGOCircularCurve
	{
	}

	[ComImport, Guid("1B333888-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(COGOCircularCurveClassClass))]
	public interface COGOCircularCurveClass : IComputationClass
	{
	}

	[ComImport, Guid("CEB099E1-15FB-11D5-BAEF-507629000000"), CoClass(typeof(COGOCircularCurveQueryDefViewClass))]
	public interface COGOCircularCurveQueryDefView : ISurveyQueryDefView
	{
	}

	[ComImport, Guid("A5693321-DB30-11D4-BAAC-705471000000"), CoClass(typeof(COGOCircularCurveToolClass))]
	public interface COGOCircularCurveTool : ISurveyEditorTool
	{
	}

	/// <summary>
	/// COGOCompositeMeas names COGOCompositeMeasClass_2, while the COGOCompositeMeasClass interface
	/// names COGOCompositeMeasClassClass, so the measurement and its class interface create
	/// different objects.
	/// </summary>
	[ComImport, Guid("12D82658-BCC3-11D4-BA8B-5AF858000000"), CoClass(typeof(COGOCompositeMeasClass_2))]
	public interface COGOCompositeMeas : ICOGOCompositeMeas
	{
	}

	/// <summary>
	/// Shares its Guid with TPSSetupClass, the only other interface here that derives from
	/// ICompositeMeasurementClass.
	/// </summary>
	[ComImport, Guid("2EC8657C-AEFE-11D3-BBA7-204C4F4F5020"), CoClass(typeof(COGOCompositeMeasClassClass))]
	public interface COGOCompositeMeasClass : ICompositeMeasurementClass
	{
	}

	/// <summary>
	/// COGODeflAngleDist has no ComImport or Guid, while its Class and QueryDefView companions have
	/// both. COGODeltaXY, COGODirDirInter, COGODirDist, COGODirDistInter, COGODistDistInter,
	/// COGOSimpleMeas, COGOTraverse and TPSMeasurement follow the same split.
	/// </summary>
	[CoClass(typeof(COGODeflAngleDistClass_2))]
	public interface COGODeflAngleDist : ICOGODeflAngleDist
	{
	}

	[ComImport, Guid("1B333888-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(COGODeflAngleDistClassClass))]
	public interface COGODeflAngleDistClass : IComputationClass
	{
	}

	[ComImport, Guid("CEB099E1-15FB-11D5-BAEF-507629000000"), CoClass(typeof(COGODeflAngleDistQueryDefViewClass))]
	public interface COGODeflAngleDistQueryDefView : ISurveyQueryDefView
	{
	}

	[CoClass(typeof(COGODeltaXYClass_2))]
	public interface COGODeltaXY : ICOGODeltaXY
	{
	}

	[ComImport, Guid("1B333888-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(COGODeltaXYClassClass))]
	public interface COGODeltaXYClass : IComputationClass
	{
	}

	[ComImport, Guid("CEB099E1-15FB-11D5-BAEF-507629000000"), CoClass(typeof(COGODeltaXYQueryDefViewClass))]
	public interface COGODeltaXYQueryDefView : ISurveyQueryDefView
	{
	}

	[ComImport, Guid("A5693321-DB30-11D4-BAAC-705471000000"), CoClass(typeof(COGODeltaXYToolClass))]
	public interface COGODeltaXYTool : ISurveyEditorTool
	{
	}

	/// <summary>
	/// COGODirDirInter's QueryDefView and Tool companions carry the Guids shared by their bases.
	/// The computation interface itself carries CoClass alone.
	/// </summary>
	[CoClass(typeof(COGODirDirInterClass_2))]
	public interface COGODirDirInter : ICOGODirDirInter
	{
	}

	[ComImport, Guid("CEB099E1-15FB-11D5-BAEF-507629000000"), CoClass(typeof(COGODirDirInterQueryDefViewClass))]
	public interface COGODirDirInterQueryDefView : ISurveyQueryDefView
	{
	}

	[ComImport, Guid("A5693321-DB30-11D4-BAAC-705471000000"), CoClass(typeof(COGODirDirInterToolClass))]
	public interface COGODirDirInterTool : ISurveyEditorTool
	{
	}

	[CoClass(typeof(COGODirDistClass_2))]
	public interface COGODirDist : ICOGODirDist
	{
	}

	[ComImport, Guid("1B333888-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(COGODirDistClassClass))]
	public interface COGODirDistClass : IComputationClass
	{
	}

	[CoClass(typeof(COGODirDistInterClass_2))]
	public interface COGODirDistInter : ICOGODirDistInter
	{
	}

	[ComImport, Guid("1B333888-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(COGODirDistInterClassClass))]
	public interface COGODirDistInterClass : IComputationClass
	{
	}

	[ComImport, Guid("CEB099E1-15FB-11D5-BAEF-507629000000"), CoClass(typeof(COGODirDistInterQueryDefViewClass))]
	public interface COGODirDistInterQueryDefView : ISurveyQueryDefView
	{
	}

	[ComImport, Guid("A5693321-DB30-11D4-BAAC-705471000000"), CoClass(typeof(COGODirDistInterToolClass))]
	public interface COGODirDistInterTool : ISurveyEditorTool
	{
	}

	[ComImport, Guid("CEB099E1-15FB-11D5-BAEF-507629000000"), CoClass(typeof(COGODirDistQueryDefViewClass))]
	public interface COGODirDistQueryDefView : ISurveyQueryDefView
	{
	}

	[CoClass(typeof(COGODistDistInterClass_2))]
	public interface COGODistDistInter : ICOGODistDistInter
	{
	}

	[ComImport, Guid("1B333888-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(COGODistDistInterClassClass))]
	public interface COGODistDistInterClass : IComputationClass
	{
	}

	[ComImport, Guid("CEB099E1-15FB-11D5-BAEF-507629000000"), CoClass(typeof(COGODistDistInterQueryDefViewClass))]
	public interface COGODistDistInterQueryDefView : ISurveyQueryDefView
	{
	}

	[ComImport, Guid("6DA32780-2811-11D5-9B79-00104B47DEC1"), CoClass(typeof(COGOFilletCurveClass_2))]
	public interface COGOFilletCurve : ICOGOFilletCurve
	{
	}

	[ComImport, Guid("1B333888-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(COGOFilletCurveClassClass))]
	public interface COGOFilletCurveClass : IComputationClass
	{
	}

	[ComImport, Guid("CEB099E1-15FB-11D5-BAEF-507629000000"), CoClass(typeof(COGOFilletCurveQueryDefViewClass))]
	public interface COGOFilletCurveQueryDefView : ISurveyQueryDefView
	{
	}

	[ComImport, Guid("A5693321-DB30-11D4-BAAC-705471000000"), CoClass(typeof(COGOFilletCurveToolClass))]
	public interface COGOFilletCurveTool : ISurveyEditorTool
	{
	}

	/// <summary>
	/// This is the only interface in this file that derives from ISurveyExplorerListRow, and it has
	/// a Guid of its own.
	/// </summary>
	[ComImport, Guid("6B299ED1-1C3F-11D5-BAF5-CAD001000000"), CoClass(typeof(COGOMeasurementListRowClass))]
	public interface COGOMeasurementListRow : ISurveyExplorerListRow
	{
	}

	[ComImport, Guid("CEB099E1-15FB-11D5-BAEF-507629000000"), CoClass(typeof(COGOMeasurementQueryDefViewClass))]
	public interface COGOMeasurementQueryDefView : ISurveyQueryDefView
	{
	}

	/// <summary>
	/// Like the other renderers here, it carries CoClass alone. Its two property pages, for
	/// direction and general settings, derive from the framework's IPropertyPage rather than from
	/// the renderer interface.
	/// </summary>
	[CoClass(typeof(COGOMeasurementRendererClass))]
	public interface COGOMeasurementRenderer : ICOGOMeasurementRenderer
	{
	}

	[CoClass(typeof(COGOMeasurementRendererDirectionPPClass))]
	public interface COGOMeasurementRendererDirectionPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[CoClass(typeof(COGOMeasurementRendererGeneralPPClass))]
	public interface COGOMeasurementRendererGeneralPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	/// <summary>
	/// COGOModel, PointModel and TPSModel share this Guid through their common base ISurveyModel,
	/// so casting a COM object to any of the three asks for the same interface ID.
	/// </summary>
	[ComImport, Guid("C1146251-F281-11D4-BAC0-106938000000"), CoClass(typeof(COGOModelClass))]
	public interface COGOModel : ISurveyModel
	{
	}

	/// <summary>
	/// Every IReportInfo interface in this file, for COGO and TPS reports alike, carries this Guid.
	/// </summary>
	[ComImport, Guid("301E2B60-148D-11D5-B927-00508B03EE51"), CoClass(typeof(COGOReportStationAndOffsetClass))]
	public interface COGOReportStationAndOffset : IReportInfo
	{
	}

	[ComImport, Guid("301E2B60-148D-11D5-B927-00508B03EE51"), CoClass(typeof(COGOReportTraverseClass))]
	public interface COGOReportTraverse : IReportInfo
	{
	}

	[CoClass(typeof(COGOSimpleMeasClass_2))]
	public interface COGOSimpleMeas : ICOGOSimpleMeas
	{
	}

	[ComImport, Guid("2EC8657B-AEFE-11D3-BBA7-204C4F4F5020"), CoClass(typeof(COGOSimpleMeasClassClass))]
	public interface COGOSimpleMeasClass : ISimpleMeasurementClass
	{
	}

	[ComImport, Guid("7056D4DA-5929-49F3-9796-C5DCA3503A32"), CoClass(typeof(COGOStationAndOffsetClass_2))]
	public interface COGOStationAndOffset : ICOGOStationAndOffset
	{
	}

	[ComImport, Guid("1B333888-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(COGOStationAndOffsetClassClass))]
	public interface COGOStationAndOffsetClass : IComputationClass
	{
	}

	[ComImport, Guid("CEB099E1-15FB-11D5-BAEF-507629000000"), CoClass(typeof(COGOStationAndOffsetQueryDefViewClass))]
	public interface COGOStationAndOffsetQueryDefView : ISurveyQueryDefView
	{
	}

	/// <summary>
	/// COGOTraverse joins ICOGOTraverse with the COGO computation events interface, much as
	/// COGOAdjustment does with ISurveyObject, but unlike COGOAdjustment it has no ComImport or
	/// Guid.
	/// </summary>
	[CoClass(typeof(COGOTraverseClass_2))]
	public interface COGOTraverse : ICOGOTraverse, ICOGOComputationEvents_Event
	{
	}

	[ComImport, Guid("1B333888-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(COGOTraverseClassClass))]
	public interface COGOTraverseClass : IComputationClass
	{
	}

	[ComImport, Guid("CEB099E1-15FB-11D5-BAEF-507629000000"), CoClass(typeof(COGOTraverseQueryDefViewClass))]
	public interface COGOTraverseQueryDefView : ISurveyQueryDefView
	{
	}

	[ComImport, Guid("A5693321-DB30-11D4-BAAC-705471000000"), CoClass(typeof(COGOTraverseToolClass))]
	public interface COGOTraverseTool : ISurveyEditorTool
	{
	}

	/// <summary>
	/// The command types from here on derive from ICommand in SystemUI and carry CoClass only, so
	/// none of them has a Guid of its own.
	/// </summary>
	[CoClass(typeof(CoordinateOutOfToleranceCommandClass))]
	public interface CoordinateOutOfToleranceCommand : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	[CoClass(typeof(CreatePointsOnVertexCommandClass))]
	public interface CreatePointsOnVertexCommand : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	/// <summary>
	/// Despite its Tool name, DirectionAngleCorrectionTool derives from ICommand like the commands
	/// around it, not from ISurveyEditorTool. Code that expects a survey editor tool cannot take it
	/// by this type.
	/// </summary>
	[CoClass(typeof(DirectionAngleCorrectionToolClass))]
	public interface DirectionAngleCorrectionTool : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	/// <summary>
	/// FreeStation has the same bases and Guid as Adjustment, Resection, Tacheometry and Traverse.
	/// A cast from a COM object to any of these five asks for one identical interface ID.
	/// </summary>
	[ComImport, Guid("1B33388B-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(FreeStationClass_2))]
	public interface FreeStation : IComputation, ITPSComputationEvents_Event
	{
	}

	[ComImport, Guid("1B333888-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(FreeStationClassClass))]
	public interface FreeStationClass : IComputationClass
	{
	}

	/// <summary>
	/// Has its own Guid, and derives from IMultiSetupContainer.
	/// </summary>
	[ComImport, Guid("C0FD008D-41DF-4466-B7D7-82E6447E983E"), CoClass(typeof(MultiSetupContainerClass))]
	public interface MultiSetupContainer : IMultiSetupContainer
	{
	}

	[CoClass(typeof(PointInToleranceConflictGeneralPPClass))]
	public interface PointInToleranceConflictGeneralPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[ComImport, Guid("C1146251-F281-11D4-BAC0-106938000000"), CoClass(typeof(PointModelClass))]
	public interface PointModel : ISurveyModel
	{
	}

	/// <summary>
	/// Marked ComImport with a Guid of its own. SurveyPointMergeToolExtension below carries CoClass
	/// alone.
	/// </summary>
	[ComImport, Guid("B5E793E7-1321-11D5-BAE9-C8AA62000000"), CoClass(typeof(PointToolsSurveyEditorExtensionClass))]
	public interface PointToolsSurveyEditorExtension : IPointToolsSurveyEditorExtension
	{
	}

	[CoClass(typeof(PointToolsSurveyEditorPPClass))]
	public interface PointToolsSurveyEditorPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[CoClass(typeof(PointToolsSurveyPPClass))]
	public interface PointToolsSurveyPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[ComImport, Guid("1B33388B-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(ResectionClass_2))]
	public interface Resection : IComputation, ITPSComputationEvents_Event
	{
	}

	/// <summary>
	/// Combines its command-extension interface with the conflict-window events interface, so one
	/// reference reaches both. Its Guid appears nowhere else in this file.
	/// </summary>
	[ComImport, Guid("1165B217-81C5-4BF6-BA79-23D439B3E96A"), CoClass(typeof(SurveyPointInToleranceCommandExtensionClass))]
	public interface SurveyPointInToleranceCommandExtension : ISurveyPointInToleranceCommandExtension, IPointInToleranceConflictWindowEvents_Event
	{
	}

	[CoClass(typeof(SurveyPointMergeToolClass))]
	public interface SurveyPointMergeTool : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	/// <summary>
	/// Joins the esriSystem IExtension interface with the merge-tool events interface. Without a
	/// Guid it has no COM identity of its own.
	/// </summary>
	[CoClass(typeof(SurveyPointMergeToolExtensionClass))]
	public interface SurveyPointMergeToolExtension : ESRI.ArcGIS.esriSystem.IExtension, ISurveyPointMergeToolEvents_Event
	{
	}

	[CoClass(typeof(SurveyPointUpdateCommandClass))]
	public interface SurveyPointUpdateCommand : ESRI.ArcGIS.SystemUI.ICommand
	{
	}

	[ComImport, Guid("CEB099E1-15FB-11D5-BAEF-507629000000"), CoClass(typeof(TPSAdjustmentQueryDefViewClass))]
	public interface TPSAdjustmentQueryDefView : ISurveyQueryDefView
	{
	}

	[ComImport, Guid("A5693321-DB30-11D4-BAAC-705471000000"), CoClass(typeof(TPSAdjustmentToolClass))]
	public interface TPSAdjustmentTool : ISurveyEditorTool
	{
	}

	/// <summary>
	/// TPSMeasurement carries no Guid. The TPSMeasurementClass interface below has its own Guid and
	/// derives from ITPSMeasurementClass, not from the composite or simple measurement class
	/// interfaces.
	/// </summary>
	[CoClass(typeof(TPSMeasurementClass_2))]
	public interface TPSMeasurement : ITPSMeasurement
	{
	}

	[ComImport, Guid("E98250F1-148E-11D5-BAED-50A205000000"), CoClass(typeof(TPSMeasurementClassClass))]
	public interface TPSMeasurementClass : ITPSMeasurementClass
	{
	}

	[ComImport, Guid("CEB099E1-15FB-11D5-BAEF-507629000000"), CoClass(typeof(TPSMeasurementQueryDefViewClass))]
	public interface TPSMeasurementQueryDefView : ISurveyQueryDefView
	{
	}

	/// <summary>
	/// Carries CoClass alone, as do its general and length property pages that follow. Each of
	/// those pages derives from the framework's IPropertyPage.
	/// </summary>
	[CoClass(typeof(TPSMeasurementRendererClass))]
	public interface TPSMeasurementRenderer : ITPSMeasurementRenderer
	{
	}

	[CoClass(typeof(TPSMeasurementRendererGeneralPPClass))]
	public interface TPSMeasurementRendererGeneralPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	[CoClass(typeof(TPSMeasurementRendererLengthPPClass))]
	public interface TPSMeasurementRendererLengthPP : ESRI.ArcGIS.Framework.IPropertyPage
	{
	}

	/// <summary>
	/// Takes the same ISurveyModel Guid as COGOModel and PointModel.
	/// </summary>
	[ComImport, Guid("C1146251-F281-11D4-BAC0-106938000000"), CoClass(typeof(TPSModelClass))]
	public interface TPSModel : ISurveyModel
	{
	}

	[ComImport, Guid("301E2B60-148D-11D5-B927-00508B03EE51"), CoClass(typeof(TPSReportAdjustmentClass))]
	public interface TPSReportAdjustment : IReportInfo
	{
	}

	[ComImport, Guid("301E2B60-148D-11D5-B927-00508B03EE51"), CoClass(typeof(TPSReportFreeStationClass))]
	public interface TPSReportFreeStation : IReportInfo
	{
	}

	[ComImport, Guid("301E2B60-148D-11D5-B927-00508B03EE51"), CoClass(typeof(TPSReportResectionClass))]
	public interface TPSReportResection : IReportInfo
	{
	}

	[ComImport, Guid("301E2B60-148D-11D5-B927-00508B03EE51"), CoClass(typeof(TPSReportTacheometryClass))]
	public interface TPSReportTacheometry : IReportInfo
	{
	}

	[ComImport, Guid("301E2B60-148D-11D5-B927-00508B03EE51"), CoClass(typeof(TPSReportTraverseClass))]
	public interface TPSReportTraverse : IReportInfo
	{
	}

	[ComImport, Guid("CEB099E1-15FB-11D5-BAEF-507629000000"), CoClass(typeof(TPSResectionQueryDefViewClass))]
	public interface TPSResectionQueryDefView : ISurveyQueryDefView
	{
	}

	[ComImport, Guid("A5693321-DB30-11D4-BAAC-705471000000"), CoClass(typeof(TPSResectionToolClass))]
	public interface TPSResectionTool : ISurveyEditorTool
	{
	}

	/// <summary>
	/// Despite the TPS name, it shares its base and its Guid with COGOCompositeMeasClass, so a cast
	/// from a COM object asks for the same ID as that interface.
	/// </summary>
	[ComImport, Guid("2EC8657C-AEFE-11D3-BBA7-204C4F4F5020"), CoClass(typeof(TPSSetupClassClass))]
	public interface TPSSetupClass : ICompositeMeasurementClass
	{
	}

	[ComImport, Guid("A5693321-DB30-11D4-BAAC-705471000000"), CoClass(typeof(TPSTacheometryToolClass))]
	public interface TPSTacheometryTool : ISurveyEditorTool
	{
	}

	[ComImport, Guid("CEB099E1-15FB-11D5-BAEF-507629000000"), CoClass(typeof(TPSTraverseQueryDefViewClass))]
	public interface TPSTraverseQueryDefView : ISurveyQueryDefView
	{
	}

	[ComImport, Guid("A5693321-DB30-11D4-BAAC-705471000000"), CoClass(typeof(TPSTraverseToolClass))]
	public interface TPSTraverseTool : ISurveyEditorTool
	{
	}

	[ComImport, Guid("1B33388B-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(TacheometryClass_2))]
	public interface Tacheometry : IComputation, ITPSComputationEvents_Event
	{
	}

	[ComImport, Guid("1B333888-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(TacheometryClassClass))]
	public interface TacheometryClass : IComputationClass
	{
	}

	/// <summary>
	/// Traverse is a computation that shares the Guid of Adjustment. It is unrelated by base or
	/// Guid to COGOTraverse, which derives from ICOGOTraverse and has no Guid.
	/// </summary>
	[ComImport, Guid("1B33388B-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(TraverseClass_2))]
	public interface Traverse : IComputation, ITPSComputationEvents_Event
	{
	}

	[ComImport, Guid("1B333888-AE40-11D3-BBA7-204C4F4F5020"), CoClass(typeof(TraverseClassClass))]
	public interface TraverseClass : IComputationClass
	{
	}

	/// <summary>
	/// Same Guid and base as AdjustmentTPSComputationStrategy. The two differ only in the class
	/// their CoClass names.
	/// </summary>
	[ComImport, Guid("5405C680-A1C7-11D5-B989-00508B03EE51"), CoClass(typeof(TraverseTPSComputationStrategyClass))]
	public interface TraverseTPSComputationStrategy : ITPSComputation
	{
	}

	/// <summary>
	/// Has its own Guid and base IUnitManager. new UnitManager() creates a UnitManagerClass and
	/// returns it typed as UnitManager.
	/// </summary>
	[ComImport, Guid("089B76E1-9EEA-11D5-9948-00105A904F94"), CoClass(typeof(UnitManagerClass))]
	public interface UnitManager : IUnitManager
	{
	}
}
