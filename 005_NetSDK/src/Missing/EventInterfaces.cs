/*
 * Declares the .NET event interfaces for four COM source interfaces, so managed code can subscribe
 * with += and -= instead of advising a connection point by hand. The ComEventInterface attribute
 * on each one pairs the source interface with the provider class that implements these events. The
 * runtime creates that provider when a COM object is used through the _Event interface. FHidden
 * hides each interface from type-library browsers, and ComVisible(false) keeps it from being
 * exported back to COM.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[ComEventInterface(typeof(ICOGOComputationEvents), typeof(ICOGOComputationEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface ICOGOComputationEvents_Event
	{
		event ICOGOComputationEvents_OnBeforeComputeEventHandler OnBeforeCompute;
		event ICOGOComputationEvents_OnAfterComputeEventHandler OnAfterCompute;
	}

	[ComEventInterface(typeof(IPointInToleranceConflictWindowEvents), typeof(IPointInToleranceConflictWindowEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface IPointInToleranceConflictWindowEvents_Event
	{
		event IPointInToleranceConflictWindowEvents_OnWindowCreatedEventHandler OnWindowCreated;
		event IPointInToleranceConflictWindowEvents_OnWindowDestroyedEventHandler OnWindowDestroyed;
		event IPointInToleranceConflictWindowEvents_OnWindowRefreshedEventHandler OnWindowRefreshed;
		event IPointInToleranceConflictWindowEvents_OnMouseMoveEventHandler OnMouseMove;
		event IPointInToleranceConflictWindowEvents_OnMouseDownEventHandler OnMouseDown;
		event IPointInToleranceConflictWindowEvents_OnMouseUpEventHandler OnMouseUp;
		event IPointInToleranceConflictWindowEvents_OnKeyDownEventHandler OnKeyDown;
		event IPointInToleranceConflictWindowEvents_OnKeyUpEventHandler OnKeyUp;
	}

	[ComEventInterface(typeof(ISurveyPointMergeToolEvents), typeof(ISurveyPointMergeToolEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface ISurveyPointMergeToolEvents_Event
	{
		event ISurveyPointMergeToolEvents_OnMergeFinishedEventHandler OnMergeFinished;
		event ISurveyPointMergeToolEvents_OnMergeStartedEventHandler OnMergeStarted;
	}

	[ComEventInterface(typeof(ITPSComputationEvents), typeof(ITPSComputationEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface ITPSComputationEvents_Event
	{
		/// <summary>
		/// These events have the same names as the COGO computation events but use TPS handler
		/// delegates, so one handler cannot serve both.
		/// </summary>
		event ITPSComputationEvents_OnBeforeComputeEventHandler OnBeforeCompute;
		event ITPSComputationEvents_OnAfterComputeEventHandler OnAfterCompute;
	}
}
