/*
 * Wraps a native snap feedback that is given text and a snapped point. It has public Init,
 * DrawFeedback, EraseFeedback and ResetFeedback methods and explicit ISnapAgentFeedback versions
 * of the same names. C# sends calls made through an ISnapAgentFeedback reference to the explicit
 * members and calls made on the class reference to the public ones. Every member is an extern
 * InternalCall stub that forwards to the COM object.
 */
namespace ESRI.ArcGIS.SurveyExt
{

	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(2)))]
	[System.Runtime.InteropServices.ClassInterface(((System.Int16)(0)))]
	[System.Runtime.InteropServices.Guid("DEE3358A-F409-11D4-9BEC-00C04F5B9529")]
    public class SnapAgentFeedbackClass : SnapAgentFeedback, ISurveyFeedback, ISnapAgentFeedback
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
		/// This is an explicit implementation, reached only by casting to ISnapAgentFeedback, and
		/// it is dispatched separately from the public Init above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ISnapAgentFeedback.Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.Framework.AppRef Application);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ISnapAgentFeedback.DrawFeedback();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ISnapAgentFeedback.EraseFeedback();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ISnapAgentFeedback.ResetFeedback();

		/// <summary>
		/// Text arrives as a BSTR and SnapPosition as an IPoint interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFeedbackByPoint([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string Text, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint SnapPosition);
	}
}
