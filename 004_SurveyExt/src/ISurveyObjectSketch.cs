/*
 * Extends the survey object set with a per-class ID set and with Update, which takes an envelope
 * describing an invalid area.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x100), Guid("019E2861-8D9F-11D4-BA59-744074000000"), ComImport, InterfaceType((short) 1)]
    public interface ISurveyObjectSketch : ISurveyObjectSet
    {
        /// <summary>
        /// The ISurveyObjectSet members are redeclared with new, in the same order and with the
        /// same DispIds, so they fill the first vtable slots of this interface ahead of get_IDSet
        /// and Update.
        /// </summary>
        [DispId(1610678272)]
        new IEnumSurveyObject Objects { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [IndexerName("ObjectsByType"), DispId(1610678273)]
        new IEnumSurveyObject this[[In] esriSurveyObjectType Type] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        new IEnumSurveyObject get_ObjectsByClass([In, MarshalAs(UnmanagedType.Interface)] ISurveyClass Class);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void AddObject([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoveObject([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Clear();
        /// <summary>
        /// Returns the IDs for one survey class as an IIDSet interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        IIDSet get_IDSet([In, MarshalAs(UnmanagedType.Interface)] ISurveyClass Class);
        /// <summary>
        /// InvalidArea is passed as an ESRI.ArcGIS.Geometry IEnvelope pointer; nothing is returned,
        /// so a failing HRESULT surfaces as a COM exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope InvalidArea);
    }
}
