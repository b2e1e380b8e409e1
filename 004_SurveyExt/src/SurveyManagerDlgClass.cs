/*
 * Wraps a native survey manager dialog, created from the Guid on the class, that accepts survey
 * datasets and surveys, can be emptied with Clear and is shown with DoModal. ComSourceInterfaces
 * binds its SelectionChanged event to the native event source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SurveyExt;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.SurveyExt
{
    [ComImport]
    [ComSourceInterfaces("ESRI.ArcGIS.SurveyExt.ISurveyManagerEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7579EA94-6402-11D5-B3A3-009027BE2299")]
    public class SurveyManagerDlgClass : SurveyManagerDlg, ISurveyManager, ISurveyManagerEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSurveyDataset([In] [MarshalAs(UnmanagedType.Interface)] ISurveyDataset SurveyDataset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSurvey([In] [MarshalAs(UnmanagedType.Interface)] ISurvey Survey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// The parent window arrives as a plain 32-bit integer handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoModal([In] int ParentWindow);
        /// <summary>
        /// Adding or removing a handler connects or disconnects a managed sink on the COM event
        /// source.
        /// </summary>
        public virtual extern event ISurveyManagerEvents_SelectionChangedEventHandler SelectionChanged;
    }
}
