/*
 * Wraps a COM extension for survey point merging. FireMergeStart and FireMergeFinish go straight
 * to the COM object. OnMergeStarted and OnMergeFinished surface its ISurveyPointMergeToolEvents
 * notifications as .NET events. Merged coordinates come back through an IArray reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
  [ComSourceInterfaces(typeof(ISurveyPointMergeToolEvents))]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("1D3EA4AF-F097-4cd2-842C-5CE95A18809F")]
  public class SurveyPointMergeToolExtensionClass : SurveyPointMergeToolExtension, ESRI.ArcGIS.esriSystem.IExtension, ISurveyPointMergeToolExtension, ISurveyPointMergeToolEvents_Event
  {
    public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    #region IExtension Members
    /// <summary>
    /// initializationData crosses as a VARIANT by ref, so the COM side may replace the caller's
    /// object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Startup([In, MarshalAs(UnmanagedType.Struct)] ref object initializationData);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Shutdown();
    #endregion

    #region _ISurveyPointMergeToolExtension Members
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FireMergeStart();

    /// <summary>
    /// The attribute array is passed by ref with In and Out, so the COM side may fill or replace
    /// it. AttributeCount is a separate argument and is not taken from the array's Length here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FireMergeFinish([In, Out] ref object[] PointAttributeArray, [In] int AttributeCount);

    /// <summary>
    /// Coordinates is an in-out interface reference, so the caller may get back a different IArray
    /// than it passed in. The int result comes from the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetMergedCoordinates([In, Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.esriSystem.IArray Coordinates);
    #endregion
    /// <summary>
    /// Handlers attach through ISurveyPointMergeToolEvents_Event, which the interop layer binds to
    /// the COM connection point named in ComSourceInterfaces.
    /// </summary>
    public virtual extern event ISurveyPointMergeToolEvents_OnMergeFinishedEventHandler OnMergeFinished;
    public virtual extern event ISurveyPointMergeToolEvents_OnMergeStartedEventHandler OnMergeStarted;
  }
}
