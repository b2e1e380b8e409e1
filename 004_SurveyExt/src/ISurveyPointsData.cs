/*
 * Gives indexed access to survey points. Count bounds the index used by get_Data, which returns
 * the point and writes its class ID and object ID into the two ref arguments.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
    /// <summary>
    /// Provides access to members(s) of the ISurveyPointsData interface.
    /// </summary>
    [Guid("23169581-5663-11D5-B394-009027BE2299")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface ISurveyPointsData
    {
        [DispId(1610678272)]
        int Count { get; }

        [DispId(1610678273)]
        ISurveyPoint get_Data(int Index, ref int PointClassID, ref int PointObjectID);
    }
}
