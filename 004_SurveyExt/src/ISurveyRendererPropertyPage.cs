/*
 * Links a property page to the renderer it edits through RendererClsid. It also supplies a preview
 * image as an OLE_HANDLE, which the interop layer marshals as a plain int.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.SurveyExt
{
    /// <summary>
    /// Provides access to members(s) of the ISurveyRendererPropertyPage interface.
    /// </summary>
    [Guid("5AF89CC1-FCF2-11D4-BACB-BCF0C1000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface ISurveyRendererPropertyPage
    {
        [DispId(1610678272)]
        UID RendererClsid { get; }

        [DispId(1610678273)]
        [ComAliasName("stdole.OLE_HANDLE")]
        int PreviewImage { get; }
    }
}
