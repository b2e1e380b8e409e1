/*
 * Declares one read-only COM property that returns an object's point text position as an
 * IPointTextPosition interface pointer.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x100), InterfaceType((short) 1), Guid("B8356A83-5990-11D5-922C-00508B48AE82")]
    public interface ISurveyObjectText
    {
        [DispId(1610678272)]
        IPointTextPosition PointTextPosition { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
