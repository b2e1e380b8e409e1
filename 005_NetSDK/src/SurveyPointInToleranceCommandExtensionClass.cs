/*
 * Binds .NET callers to a creatable COM coclass, identified by the Guid below, that checks and
 * resolves point-in-tolerance conflicts and also acts as an extension with stream persistence.
 * Every member is an extern call that the runtime forwards to the COM object, so no managed logic
 * runs here. Conflict methods address conflicts by integer index. Window and input notifications
 * arrive as .NET events backed by the COM source interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
  /// <summary>
  /// ComImport with FCanCreate lets new create the COM object from this Guid.
  /// ClassInterfaceType.None means no class interface is generated, so calls reach the object only
  /// through the interfaces listed on the class.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("1B1198F9-1346-4F4d-B25A-A68E324382CC")]
  [ComSourceInterfaces(typeof(IPointInToleranceConflictWindowEvents))]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class SurveyPointInToleranceCommandExtensionClass : ISurveyPointInToleranceCommandExtension, SurveyPointInToleranceCommandExtension, IPointInToleranceConflictWindowEvents_Event, ESRI.ArcGIS.esriSystem.IExtension, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream
  {
    #region _SurveyPointInToleranceCommandExtension Members

    /// <summary>
    /// ResolveConflict and CheckConflict both take a conflict index. This declaration does no range
    /// check, so the COM object alone decides which index values are valid.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ResolveConflict([In] int Index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CheckConflict([In] int Index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ResetConflicts();

    /// <summary>
    /// Name comes back as a BSTR and arrives as a .NET string.
    /// </summary>
    public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    #endregion
    #region IExtension Members
    /// <summary>
    /// initializationData is marshaled as a VARIANT and passed by ref, so after the call the caller
    /// may hold a different object from the COM side.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Startup([In, MarshalAs(UnmanagedType.Struct)] ref object initializationData);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Shutdown();
    #endregion
    #region IPersist Members

    /// <summary>
    /// This GetClassID serves IPersist. The explicit IPersistStream.GetClassID below is a separate
    /// slot that is reached only through an IPersistStream reference. Both return a Guid through
    /// the out parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);
    #endregion
    #region IPersistStream Members
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

    /// <summary>
    /// fClearDirty is an int rather than a bool, so callers pass zero or nonzero.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

    /// <summary>
    /// _ULARGE_INTEGER carries an unsigned 64-bit size, so the bound may exceed what a .NET int can
    /// hold.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

    #endregion
    /// <summary>
    /// Each event is wired through the _Event interface on the class, which ComSourceInterfaces
    /// maps to the COM connection point for IPointInToleranceConflictWindowEvents. Adding a handler
    /// subscribes to that source, and removing it unsubscribes.
    /// </summary>
    public virtual extern event IPointInToleranceConflictWindowEvents_OnWindowCreatedEventHandler OnWindowCreated;
    public virtual extern event IPointInToleranceConflictWindowEvents_OnWindowDestroyedEventHandler OnWindowDestroyed;
    public virtual extern event IPointInToleranceConflictWindowEvents_OnWindowRefreshedEventHandler OnWindowRefreshed;
    public virtual extern event IPointInToleranceConflictWindowEvents_OnMouseMoveEventHandler OnMouseMove;
    public virtual extern event IPointInToleranceConflictWindowEvents_OnMouseDownEventHandler OnMouseDown;
    public virtual extern event IPointInToleranceConflictWindowEvents_OnMouseUpEventHandler OnMouseUp;
    public virtual extern event IPointInToleranceConflictWindowEvents_OnKeyDownEventHandler OnKeyDown;
    public virtual extern event IPointInToleranceConflictWindowEvents_OnKeyUpEventHandler OnKeyUp;
  }
}
