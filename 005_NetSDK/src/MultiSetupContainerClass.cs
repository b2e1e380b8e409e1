/*
 * Wraps a creatable COM container of setups: Insert places a setup point and its setup at an
 * index, Remove drops one index, and RemoveAll empties it. Constructing it with new creates the
 * native object.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("6B59A6D3-4562-4C25-B5BD-34C960FD0AB0")]
    [ComImport()]
    public class MultiSetupContainerClass : MultiSetupContainer, IMultiSetupContainer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert(
            [In] int Index,
            [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObject SetupPoint,
            [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObject Setup);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove(
            [In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
    }
}
