/*
 * Declares a ComImport class implementing ISurveyFeedback and ICircleFeedback, and the runtime
 * routes its extern members to the COM component registered under the Guid. Init, DrawFeedback,
 * EraseFeedback and ResetFeedback appear twice, public for ISurveyFeedback and explicit for
 * ICircleFeedback, so the reference type the caller holds decides which entry runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.SurveyExt
{
 [ComImport]
 [TypeLibType(TypeLibTypeFlags.FCanCreate)]
 [ClassInterface(ClassInterfaceType.None)]
 [Guid("DEE33584-F409-11D4-9BEC-00C04F5B9529")]
 public class CircleFeedbackClass : CircleFeedback, ISurveyFeedback, ICircleFeedback
 {
 #region ISurveyFeedback Class Implementation

 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.AppRef Application);

 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void DrawFeedback();

 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void EraseFeedback();

 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void ResetFeedback();

 [MethodImpl(MethodImplOptions.InternalCall)]
 extern void ICircleFeedback.Init([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.AppRef Application);

 [MethodImpl(MethodImplOptions.InternalCall)]
 extern void ICircleFeedback.DrawFeedback();

 [MethodImpl(MethodImplOptions.InternalCall)]
 extern void ICircleFeedback.EraseFeedback();

 [MethodImpl(MethodImplOptions.InternalCall)]
 extern void ICircleFeedback.ResetFeedback();

 #endregion

 #region ICircleFeedback Class Implementation

 /// <summary>
 /// Each call takes a single point, with no start-point or mouse-move flags as in the angle
 /// feedback.
 /// </summary>
 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void SetFeedbackByPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);

 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void SetFeedbackText([In, MarshalAs(UnmanagedType.BStr)] string Text, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Position);

 /// <summary>
 /// The result is an enum value, so callers should compare it against esriSurveyCircleFeedbackPhase
 /// members rather than raw numbers.
 /// </summary>
 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern esriSurveyCircleFeedbackPhase NextFeedbackPhase();

 #endregion
 }
}
