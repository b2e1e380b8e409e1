/*
 * Exposes a native survey list row to managed code. Every member is an extern InternalCall stub,
 * so the runtime forwards each call to the COM object that is created from the Guid attribute when
 * new is used, and the attributes on each parameter decide how it is marshaled. Managed code keeps
 * no state and checks no order of calls, so any rule about calling Init before GetColumns, GetText
 * or GetValue is kept by the native object.
 */
namespace ESRI.ArcGIS.SurveyExt
{

	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("92813795-1AFE-11D5-BAF5-CAD001000000")]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(2)))]
	[System.Runtime.InteropServices.ClassInterface(((System.Int16)(0)))]
    public class SimpleSurveyObjectListRowClass : SimpleSurveyObjectListRow, ISurveyExplorerListRow
	{
		/// <summary>
		/// Columns is a ref marked both In and Out, so the caller's current enumerator reference is
		/// sent and whatever the native side stores is copied back. The bool return is a separate
		/// result beside it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool GetColumns([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyClass Class, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ref ESRI.ArcGIS.SurveyExt.IEnumSurveyExplorerListColumn Columns);
		
		/// <summary>
		/// ObjectName travels as a BSTR and Object as a COM interface pointer; nothing is kept on
		/// the managed side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string ObjectName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyObject Object);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetText([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyExplorerListColumn Column);
		
		/// <summary>
		/// The return is marshaled from a VARIANT (UnmanagedType.Struct), so the boxed managed type
		/// depends on the variant type the native code fills in.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object GetValue([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyExplorerListColumn Column);
	}
}
