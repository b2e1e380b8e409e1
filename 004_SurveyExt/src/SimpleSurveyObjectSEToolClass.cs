/*
 * Wraps a native survey editor tool that also serves as an explorer detail view, forwarding every
 * call through extern InternalCall stubs to the COM object named by the Guid attribute. Creating
 * it with new creates that COM object. None of its members is implemented explicitly, so each
 * public method answers for whichever of ISurveyEditorTool or ISurveyExplorerDetailView declares a
 * matching signature. Managed code does not check the lifecycle order of Create, Init, Refresh and
 * Shutdown; any such rule belongs to the native object.
 */
namespace ESRI.ArcGIS.SurveyExt
{

	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.ClassInterface(((System.Int16)(0)))]
	[System.Runtime.InteropServices.Guid("1A27F184-172F-11D5-BAF3-7E38D9000000")]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(2)))]
    public class SimpleSurveyObjectSEToolClass : SimpleSurveyObjectSETool, ISurveyEditorTool, ISurveyExplorerDetailView
	{
		/// <summary>
		/// Site and Editor are both passed as interface pointers. The stub has no managed fields,
		/// so any reference to them that outlives the call is held natively.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Create([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyEditorToolSite Site, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyEditor Editor);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Init();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool SupportsNewObject();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanHandle([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyObject Object);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanCreateNewObject();
		
		/// <summary>
		/// The result is marshaled as an interface pointer and arrives as an ISurveyObject wrapper,
		/// or as null if the native side returns a null pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject CreateNewObject();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanCreateFeature();
		
		/// <summary>
		/// Returns an esriSystem IArray interface. The native tool decides which elements it holds.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray Output();
		
		/// <summary>
		/// Width is a ref marked In and Out: the caller's value is sent and the native value is
		/// copied back into it, while the int return is a second, separate result.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int GetInitialSize([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()]ref int Width);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool SetFocusFromContext();
		
		/// <summary>
		/// KeyCode and Modifiers are passed by value as plain ints, and the bool that comes back is
		/// the native answer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool TranslateMnemonic([System.Runtime.InteropServices.In()]int KeyCode, [System.Runtime.InteropServices.In()]int Modifiers);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool HasSelection();
	}
}
