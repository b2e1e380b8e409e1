/*
 * Exposes one read-only integer, InternalObjectType, on a hidden, restricted COM interface;
 * FHidden and FRestricted keep it out of type browsers and scripting clients.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport()]
    [Guid("50600A9A-A380-4A03-BDB8-11570D564B95")]
    [TypeLibType(TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITPSObject
    {
        [System.Runtime.InteropServices.DispId(1610678272)]
        int InternalObjectType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
