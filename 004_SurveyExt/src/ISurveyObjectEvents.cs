/*
 * Declares three parameterless vtable COM methods for initializing a new object, initializing an
 * existing one and recycling; they carry no data, so anything they act on lives in the
 * implementing object.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x100), InterfaceType((short) 1), Guid("7E09F6D1-BEC6-11D3-BBAD-204C4F4F5020")]
    public interface ISurveyObjectEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnInitNew();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnInitExisting();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRecycle();
    }
}
