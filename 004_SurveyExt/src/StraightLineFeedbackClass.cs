/*
 * Wraps a native straight-line feedback that is fed either point by point or by a whole segment,
 * with optional text at a position. As in the snap feedback, Init, DrawFeedback, EraseFeedback and
 * ResetFeedback exist twice: calls on the class go to the public versions, and calls through an
 * IStraightLineFeedback reference go to the explicit ones. NextFeedbackPhase reports an
 * esriSurveyLineFeedbackPhase value. Any sequencing of phases is kept natively, because every
 * member is an extern InternalCall stub.
 */
namespace ESRI.ArcGIS.SurveyExt
{

	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(2)))]
	[System.Runtime.InteropServices.ClassInterface(((System.Int16)(0)))]
	[System.Runtime.InteropServices.Guid("DEE33586-F409-11D4-9BEC-00C04F5B9529")]
    public class StraightLineFeedbackClass : StraightLineFeedback, ISurveyFeedback, IStraightLineFeedback
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.Framework.AppRef Application);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DrawFeedback();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void EraseFeedback();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ResetFeedback();

		/// <summary>
		/// Reachable only through an IStraightLineFeedback reference; a call on a variable typed as
		/// the class goes to the public Init instead.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IStraightLineFeedback.Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.Framework.AppRef Application);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IStraightLineFeedback.DrawFeedback();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IStraightLineFeedback.EraseFeedback();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IStraightLineFeedback.ResetFeedback();

		/// <summary>
		/// InfiniteLine, StartPoint and MouseMove are three independent bool flags passed by value
		/// with pPoint, and the native object decides how they combine.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFeedbackByPoints([System.Runtime.InteropServices.In()]bool InfiniteLine, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pPoint, [System.Runtime.InteropServices.In()]bool StartPoint, [System.Runtime.InteropServices.In()]bool MouseMove);
		
		/// <summary>
		/// pPoint is typed ISegment here, so the whole line arrives in one call instead of point by
		/// point.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFeedbackBySegment([System.Runtime.InteropServices.In()]bool InfiniteLine, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.ISegment pPoint);
		
		/// <summary>
		/// Text is marshaled as a BSTR and Position as an IPoint interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFeedbackText([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string Text, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint Position);
		
		/// <summary>
		/// Returns an esriSurveyLineFeedbackPhase enum value that the native object computes; no
		/// phase is tracked on the managed side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyLineFeedbackPhase NextFeedbackPhase();
	}
}
