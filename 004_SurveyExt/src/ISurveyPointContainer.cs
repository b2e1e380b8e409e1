/*
 * Looks up survey points by unique ID, one at a time through the indexer named Point or in bulk
 * through get_Points. get_Points passes its ID collection as an untyped COM IUnknown.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
    /// <summary>
    /// Provides access to members(s) of the ISurveyPointContainer interface.
    /// </summary>
    [Guid("E1E6EC61-8D8E-11D4-BA59-744074000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface ISurveyPointContainer
    {
        [IndexerName("Point")]
        [DispId(1610678272)]
        ISurveyObject this[int UniqueID] { get; }

        IEnumSurveyObject get_Points([MarshalAs(UnmanagedType.IUnknown)] object UniqueIDs, bool Recycling);
    }
}
