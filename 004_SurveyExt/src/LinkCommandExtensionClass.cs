/*
 * A runtime-callable wrapper for a creatable COM class that forwards extension lifecycle calls,
 * persistence and a conflict-resolution call to the COM object. It also raises window, mouse and
 * key events that the COM object fires. Startup takes a VARIANT and Shutdown takes nothing; the
 * COM object holds any state between them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// ComSourceInterfaces names the COM event interface whose events the extern events below
	/// expose to .NET handlers.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces(typeof(ILinkConflictWindowEvents))]
	[Guid("1E443EDA-C475-11D4-91FF-00508B48AE82")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class LinkCommandExtensionClass : LinkCommandExtension, ILinkCommandExtension, ILinkConflictWindowEvents_Event, IExtension, IPersist, IPersistStream, ISupportErrorInfo
	{
		/// <summary>
		/// Passes the index straight through as an int; this code does no bounds check.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResolveConflict([In] int Index);

		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The initialization data is marshaled as a VARIANT passed by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup([In, MarshalAs(UnmanagedType.Struct)] ref object initializationData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// The explicit IPersistStream version and the public one both reach the same COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
		/// <summary>
		/// Adding a handler to any of these events hooks into the COM object's connection point, so
		/// handlers run when that object fires the event.
		/// </summary>
		public virtual extern event ILinkConflictWindowEvents_OnWindowCreatedEventHandler OnWindowCreated;
		public virtual extern event ILinkConflictWindowEvents_OnWindowDestroyedEventHandler OnWindowDestroyed;
		public virtual extern event ILinkConflictWindowEvents_OnWindowRefreshedEventHandler OnWindowRefreshed;
		public virtual extern event ILinkConflictWindowEvents_OnMouseMoveEventHandler OnMouseMove;
		public virtual extern event ILinkConflictWindowEvents_OnMouseDownEventHandler OnMouseDown;
		public virtual extern event ILinkConflictWindowEvents_OnMouseUpEventHandler OnMouseUp;
		public virtual extern event ILinkConflictWindowEvents_OnKeyDownEventHandler OnKeyDown;
		public virtual extern event ILinkConflictWindowEvents_OnKeyUpEventHandler OnKeyUp;
	}
}
