/*
 * Exposes a COM survey extension object to .NET code. Constructing the class creates the native
 * object from the class ID below, and every member is an extern call that the runtime forwards to
 * that object. NextPointName, NextPoint and ManageSurveyPoint each take a target survey. Startup
 * and Shutdown are the IExtension lifecycle pair.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using ESRI.ArcGIS.SurveyExt;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so callers reach members
    /// through IPointToolsSurveyEditorExtension or IExtension.
    /// </summary>
    [ComImport, Guid("b5e793e8-1321-11d5-bae9-c8aa62000000"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PointToolsSurveyEditorExtensionClass : PointToolsSurveyEditorExtension, IPointToolsSurveyEditorExtension, IExtension
    {
        /// <summary>
        /// The name comes back from COM as a BSTR and is marshaled into a .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string NextPointName([In] bool CheckUnusedPrev, [In, MarshalAs(UnmanagedType.Interface)] ISurvey TargetSurvey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISurveyPoint NextPoint([In] bool CheckUnusedPrev, [In, MarshalAs(UnmanagedType.Interface)] ISurvey TargetSurvey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICoordinate ManageSurveyPoint([In, MarshalAs(UnmanagedType.Interface)] ISurveyPoint SurveyPoint, [In, MarshalAs(UnmanagedType.Interface)] ISurvey TargetSurvey, [In, MarshalAs(UnmanagedType.Interface)] IComputation ExcludedComputation);
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// initializationData travels as a VARIANT by reference, so any value the native side
        /// writes back replaces the caller's object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup([In, MarshalAs(UnmanagedType.Struct)] ref object initializationData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
    }
}
