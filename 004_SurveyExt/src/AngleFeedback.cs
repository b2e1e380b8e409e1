/*
 * Declares a ComImport class whose extern members the runtime routes to the COM component
 * registered under its Guid, together with two small enums that carry their own Guids. Init,
 * DrawFeedback, EraseFeedback and ResetFeedback are public for ISurveyFeedback and repeated
 * explicitly for IAngleFeedback, so the interface type the caller holds decides which entry runs.
 * Input arrives as points, a segment, or text at a position, and NextFeedbackPhase returns an
 * esriSurveyAngleFeedbackPhase value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.SurveyExt
{
 [ComImport]
 [ClassInterface(ClassInterfaceType.None)]
 [TypeLibType(TypeLibTypeFlags.FCanCreate)]
 [Guid("DEE33588-F409-11D4-9BEC-00C04F5B9529")]
 public class AngleFeedbackClass : AngleFeedback, ISurveyFeedback, IAngleFeedback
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
 extern void IAngleFeedback.Init([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.AppRef Application);

 [MethodImpl(MethodImplOptions.InternalCall)]
 extern void IAngleFeedback.DrawFeedback();

 [MethodImpl(MethodImplOptions.InternalCall)]
 extern void IAngleFeedback.EraseFeedback();

 [MethodImpl(MethodImplOptions.InternalCall)]
 extern void IAngleFeedback.ResetFeedback();

 #endregion

 #region IAngleFeedback Class Implementation

 /// <summary>
 /// StartPoint and MouseMove are passed as plain bools alongside the point, and how they are used
 /// is left to the COM component.
 /// </summary>
 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void SetFeedbackByPoints([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [In] bool StartPoint, [In] bool MouseMove);

 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void SetFeedbackBySegment([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISegment pPoint);

 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern void SetFeedbackText([In, MarshalAs(UnmanagedType.BStr)] string Text, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Position);

 [MethodImpl(MethodImplOptions.InternalCall)]
 public virtual extern esriSurveyAngleFeedbackPhase NextFeedbackPhase();

 #endregion
 }

 /// <summary>
 /// The members have fixed integer values, so renumbering them would break any COM caller that
 /// stores or passes the numbers.
 /// </summary>
 [Guid("01CFDD73-A019-11D4-BA62-E41870000000")]
 public enum AppearanceSettings
 {
 apFlat = 0,
 ap3D = 1
 }

 [Guid("01CFDD72-A019-11D4-BA62-E41870000000")]
 public enum BorderStyleSettings
 {
 bsNone = 0,
 bsFlat = 1,
 bs3D = 2
 }
}
