/*
 * Declares a managed proxy for a COM coclass whose body holds no logic of its own. Every method
 * and event is extern, so the runtime routes each call through COM to the native object registered
 * under the class's Guid, and creating the class with new asks COM for that object. The interface
 * list on the declaration fixes which native interfaces a caller can cast the proxy to. The
 * parameter attributes decide how each argument crosses the boundary, for example strings as BSTRs
 * and object references as interface pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.ArcMapUI;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// ComSourceInterfaces takes a null-separated list of outgoing interfaces ended by a double
	/// null, and here it names exactly one, which the events at the end of the class are bound to;
	/// ClassInterfaceType.None means no class interface is generated, so callers work only through
	/// the listed interfaces, and FCanCreate marks the coclass as creatable.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("ESRI.ArcGIS.SurveyExt.ISurveyEditorEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("CBE2AE96-CF35-11D4-947B-009027BE2299")]
	public class SurveyEditorClass : SurveyEditor, ISurveyEditor, ISurveyEditorEvents_Event, ISurveyExplorer, ISurveyEditorSketch, IExtension, IHighlightSurveyObject, ISurveySnapEnvironment, ISurveyEditorExtensionManager, IUOMSupport
	{
        /// <summary>
        /// InternalCall with extern leaves the body to the runtime's COM dispatch; Name travels as
        /// a BSTR, ResultSetDef as an interface pointer and ViewMode as its enum value, and the int
        /// result is whatever the native call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int NewResultSet ([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] IResultSetDef ResultSetDef, [In] esriSurveyResultSetViewMode ViewMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenResultSet ([In] int NewIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveResultSet ([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindResultSet ([In] int ID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopOp();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearResultSets();

        /// <summary>
        /// SpecialName keeps the get_ prefix flagged in metadata as an accessor-style name; the
        /// Index argument goes across by value and the int comes straight back from the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_ResultSetID ([In] int Index);

        /// <summary>
        /// The return is marshaled from a BSTR, so the native side allocates the string and the
        /// marshaler converts it into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ResultSetName ([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern esriSurveyResultSetViewMode get_ResultSetViewMode ([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ActivateObject ([In] int NewIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISurveyEditorTool get_Tool ([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HasSelection();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SuspendAcceleratorTracking ([In] bool DoSuspend);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartOperation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AbortOperation();

        /// <summary>
        /// Description is copied into a BSTR for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopOperation ([In, MarshalAs(UnmanagedType.BStr)] string Description);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UndoOperation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RedoOperation();

        /// <summary>
        /// The survey object is handed over as a COM interface pointer, not a managed copy, so the
        /// native side sees the same object the caller holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreObject ([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddObject ([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateObjects();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();

        /// <summary>
        /// UnmanagedType.Struct on an object marshals it as a VARIANT, and because it is passed by
        /// ref the native code receives a pointer to that VARIANT rather than a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup ([In, MarshalAs(UnmanagedType.Struct)] ref  object initializationData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        /// <summary>
        /// Point goes in as an interface pointer, while Object and Geometry are In/Out IUnknown
        /// references: the caller passes values in and the native call may replace them, so both
        /// arguments must be assignable variables, and the bool return comes back beside them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SnapObject ([In, MarshalAs(UnmanagedType.Interface)] IPoint Point, [In, Out, MarshalAs(UnmanagedType.IUnknown)] ref object Object, [In, Out, MarshalAs(UnmanagedType.IUnknown)] ref object Geometry);

        /// <summary>
        /// UID is passed as an interface pointer, and the result is returned as an IExtension
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IExtension FindExtension ([In, MarshalAs(UnmanagedType.Interface)] UID UID);

        /// <summary>
        /// Type is an enum passed by value, and the format comes back as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IUOMFormat GetFormat ([In] esriSurveyUOMType Type);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriSurveyUOMType GetUOMTypeByCategory ([In, MarshalAs(UnmanagedType.Interface)] UID Category);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern UID GetCategoryByUOMType ([In] esriSurveyUOMType Type);

        /// <summary>
        /// Category travels as an interface pointer, just as in the two lookups above that convert
        /// between a category UID and a unit type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ActiveUOMFormatChanged ([In, MarshalAs(UnmanagedType.Interface)] UID Category);

        /// <summary>
        /// SpatialReference goes across as an interface and Height as a flag by value; the scalar
        /// reference returns as an interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IScalarReference ScalarReferenceFromSpatialReference ([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference SpatialReference, [In] bool Height);
		/// <summary>
		/// These extern events are backed by COM connection points on the source interface named
		/// above, so adding a handler subscribes to the native object's callbacks and removing it
		/// unsubscribes; every event in this list follows the same pattern.
		/// </summary>
		public virtual extern event ISurveyEditorEvents_TargetSurveyChangedEventHandler TargetSurveyChanged;
		public virtual extern event ISurveyEditorEvents_ActiveResultSetChangedEventHandler ActiveResultSetChanged;
		public virtual extern event ISurveyEditorEvents_ActiveObjectChangedEventHandler ActiveObjectChanged;
		public virtual extern event ISurveyEditorEvents_ResultSetStackChangedEventHandler ResultSetStackChanged;
		public virtual extern event ISurveyEditorEvents_OnStartEditingEventHandler OnStartEditing;
		public virtual extern event ISurveyEditorEvents_OnStopEditingEventHandler OnStopEditing;
		public virtual extern event ISurveyEditorEvents_OnSaveEditsEventHandler OnSaveEdits;
		public virtual extern event ISurveyEditorEvents_OnUndoEventHandler OnUndo;
		public virtual extern event ISurveyEditorEvents_OnRedoEventHandler OnRedo;
		public virtual extern event ISurveyEditorEvents_OnAbortEventHandler OnAbort;
		public virtual extern event ISurveyEditorEvents_ExplorerStateChangedEventHandler ExplorerStateChanged;
		public virtual extern event ISurveyEditorEvents_UOMFormatChangedEventHandler UOMFormatChanged;
		public virtual extern event ISurveyEditorEvents_SpatialReferenceChangedEventHandler SpatialReferenceChanged;
	}
}
