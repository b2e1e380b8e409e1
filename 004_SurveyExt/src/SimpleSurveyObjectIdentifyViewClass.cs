/*
 * Declares the managed COM wrapper for a survey object identify view, exposing it through the
 * Carto identify-object interfaces. Each member is an extern InternalCall stub that the runtime
 * forwards to the COM coclass named by the Guid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7971CD79-68EA-11D4-BA41-EC1B04000000")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SimpleSurveyObjectIdentifyViewClass : ISurveyObjectIdentifyObj, SimpleSurveyObjectIdentifyView, ESRI.ArcGIS.Carto.IIdentifyObj, ESRI.ArcGIS.Carto.IMapIdentifyObject
    {
        #region Implementation of IIdentifyObj
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanIdentify([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        /// <summary>
        /// The window handle crosses COM as OLE_HANDLE and arrives here as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
        public virtual extern int get_hWnd();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.ILayer get_Layer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Flash([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay pDisplay);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PopUpMenu([In] int x, [In] int y);
        /// <summary>
        /// The map can only be assigned, never read back through this class, and p0 is passed as a
        /// COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Map([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap p0);
        #endregion
    }
}
