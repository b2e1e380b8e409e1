/*
 * Declares .NET event interfaces for COM source interfaces of the survey extension.
 * ComEventInterface ties each one to the source interface it mirrors and to the provider type that
 * implements its events. TypeLibType hides each one from type-library browsers, and ComVisible
 * keeps it out of COM. The providers in EventProviders.cs implement most of these events
 * explicitly. The one delegate declared here is the handler type for ValidateProperty.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// The runtime uses this attribute to route += and -= on these events to
	/// IComputationDependencyEvents_EventProvider, the second type given.
	/// </summary>
	[ComEventInterface(typeof(IComputationDependencyEvents), typeof(IComputationDependencyEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface IComputationDependencyEvents_Event
	{
		event IComputationDependencyEvents_OnTaskStartedEventHandler OnTaskStarted;
		event IComputationDependencyEvents_OnTaskFinishedEventHandler OnTaskFinished;
	}

	/// <summary>
	/// SurveyLayer and SurveySubLayer inherit this interface together with ILayerEvents_Event.
	/// </summary>
	[ComEventInterface(typeof(ILayerEventsEx), typeof(ILayerEventsEx_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface ILayerEventsEx_Event
	{
		event ILayerEventsEx_DrawingPropsChangedEventHandler DrawingPropsChanged;
		event ILayerEventsEx_DataSourceChangedEventHandler DataSourceChanged;
	}

	/// <summary>
	/// The source interface comes from ESRI.ArcGIS.Carto, while the provider is declared in this
	/// namespace.
	/// </summary>
	[ComEventInterface(typeof(ESRI.ArcGIS.Carto.ILayerEvents), typeof(ILayerEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface ILayerEvents_Event
	{
		event ILayerEvents_VisibilityChangedEventHandler VisibilityChanged;
	}

	/// <summary>
	/// Eight events, all inherited by LinkCommandExtension.
	/// </summary>
	[ComEventInterface(typeof(ILinkConflictWindowEvents), typeof(ILinkConflictWindowEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface ILinkConflictWindowEvents_Event
	{
		event ILinkConflictWindowEvents_OnWindowCreatedEventHandler OnWindowCreated;
		event ILinkConflictWindowEvents_OnWindowDestroyedEventHandler OnWindowDestroyed;
		event ILinkConflictWindowEvents_OnWindowRefreshedEventHandler OnWindowRefreshed;
		event ILinkConflictWindowEvents_OnMouseMoveEventHandler OnMouseMove;
		event ILinkConflictWindowEvents_OnMouseDownEventHandler OnMouseDown;
		event ILinkConflictWindowEvents_OnMouseUpEventHandler OnMouseUp;
		event ILinkConflictWindowEvents_OnKeyDownEventHandler OnKeyDown;
		event ILinkConflictWindowEvents_OnKeyUpEventHandler OnKeyUp;
	}

	/// <summary>
	/// Inherited by PropertyEdit; ValidateProperty uses the delegate declared at the end of this
	/// file.
	/// </summary>
	[ComEventInterface(typeof(IPropertyEditEvents), typeof(IPropertyEditEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface IPropertyEditEvents_Event
	{
		event IPropertyEditEvents_PropertyModifiedEventHandler PropertyModified;
		event IPropertyEditEvents_ValidatePropertyEventHandler ValidateProperty;
	}

	/// <summary>
	/// Create, delete and change events, each with its own handler type.
	/// </summary>
	[ComEventInterface(typeof(IRelEvents), typeof(IRelEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface IRelEvents_Event
	{
		event IRelEvents_OnCreateRelEventHandler OnCreateRel;
		event IRelEvents_OnDeleteRelEventHandler OnDeleteRel;
		event IRelEvents_OnChangeRelEventHandler OnChangeRel;
	}

	/// <summary>
	/// Inherited by ReportInfoBase.
	/// </summary>
	[ComEventInterface(typeof(IReportInfoEvents), typeof(IReportInfoEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface IReportInfoEvents_Event
	{
		event IReportInfoEvents_SourceObjectChangedEventHandler SourceObjectChanged;
	}

	/// <summary>
	/// Inherited by SurveyAnalyst.
	/// </summary>
	[ComEventInterface(typeof(ISurveyAnalystEvents), typeof(ISurveyAnalystEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface ISurveyAnalystEvents_Event
	{
		event ISurveyAnalystEvents_NetworkSurveyChangedEventHandler NetworkSurveyChanged;
	}

	[ComEventInterface(typeof(ISurveyClassEvents), typeof(ISurveyClassEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface ISurveyClassEvents_Event
	{
		event ISurveyClassEvents_OnCreateEventHandler OnCreate;
		event ISurveyClassEvents_OnDeleteEventHandler OnDelete;
		event ISurveyClassEvents_OnChangeEventHandler OnChange;
	}

	/// <summary>
	/// Thirteen events, the most of any interface here; SurveyEditor inherits them all.
	/// </summary>
	[ComEventInterface(typeof(ISurveyEditorEvents), typeof(ISurveyEditorEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface ISurveyEditorEvents_Event
	{
		event ISurveyEditorEvents_TargetSurveyChangedEventHandler TargetSurveyChanged;
		event ISurveyEditorEvents_ActiveResultSetChangedEventHandler ActiveResultSetChanged;
		event ISurveyEditorEvents_ActiveObjectChangedEventHandler ActiveObjectChanged;
		event ISurveyEditorEvents_ResultSetStackChangedEventHandler ResultSetStackChanged;
		event ISurveyEditorEvents_OnStartEditingEventHandler OnStartEditing;
		event ISurveyEditorEvents_OnStopEditingEventHandler OnStopEditing;
		event ISurveyEditorEvents_OnSaveEditsEventHandler OnSaveEdits;
		event ISurveyEditorEvents_OnUndoEventHandler OnUndo;
		event ISurveyEditorEvents_OnRedoEventHandler OnRedo;
		event ISurveyEditorEvents_OnAbortEventHandler OnAbort;
		event ISurveyEditorEvents_ExplorerStateChangedEventHandler ExplorerStateChanged;
		event ISurveyEditorEvents_UOMFormatChangedEventHandler UOMFormatChanged;
		event ISurveyEditorEvents_SpatialReferenceChangedEventHandler SpatialReferenceChanged;
	}

	/// <summary>
	/// A single SelectionChanged event, provided by ISurveyManagerEvents_EventProvider.
	/// </summary>
	[ComEventInterface(typeof(ISurveyManagerEvents), typeof(ISurveyManagerEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface ISurveyManagerEvents_Event
	{
		event ISurveyManagerEvents_SelectionChangedEventHandler SelectionChanged;
	}

	/// <summary>
	/// EnterFocus and KillFocus share their names with those of IUOMControlEvents_Event but use
	/// their own delegate types.
	/// </summary>
	[ComEventInterface(typeof(ISurveyObjectIdentEvents), typeof(ISurveyObjectIdentEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface ISurveyObjectIdentEvents_Event
	{
		event ISurveyObjectIdentEvents_ClassSelectionChangedEventHandler ClassSelectionChanged;
		event ISurveyObjectIdentEvents_FieldChangedEventHandler FieldChanged;
		event ISurveyObjectIdentEvents_EnterFocusEventHandler EnterFocus;
		event ISurveyObjectIdentEvents_KillFocusEventHandler KillFocus;
	}

	/// <summary>
	/// Inherited by SurveyTree.
	/// </summary>
	[ComEventInterface(typeof(ISurveyTreeEvents), typeof(ISurveyTreeEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface ISurveyTreeEvents_Event
	{
		event ISurveyTreeEvents_OnDblclckItemEventHandler OnDblclckItem;
		event ISurveyTreeEvents_SelectedItemChangedEventHandler SelectedItemChanged;
		event ISurveyTreeEvents_SurveyMarkChangedEventHandler SurveyMarkChanged;
	}

	/// <summary>
	/// Inherited by UOMControl.
	/// </summary>
	[ComEventInterface(typeof(IUOMControlEvents), typeof(IUOMControlEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface IUOMControlEvents_Event
	{
		event IUOMControlEvents_ValueChangedEventHandler ValueChanged;
		event IUOMControlEvents_EnterFocusEventHandler EnterFocus;
		event IUOMControlEvents_KillFocusEventHandler KillFocus;
	}

	/// <summary>
	/// The third parameter is passed by ref, so a value a handler assigns to it is visible to the
	/// code that raised the event after the call returns; with several handlers attached, each
	/// receives the value the previous one left.
	/// </summary>
	[ComVisible(false)]
	public delegate void IPropertyEditEvents_ValidatePropertyEventHandler(int a, object b, ref bool c);
}
