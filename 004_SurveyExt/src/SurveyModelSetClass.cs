/*
 * Wraps a native set of survey models, created from the Guid on the class; Append hands a model to
 * it as a COM interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyExt
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("7D6D465D-F237-11D4-BAC0-106938000000")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SurveyModelSetClass : SurveyModelSet, ISurveyModelSet
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Append([In] [MarshalAs(UnmanagedType.Interface)] ISurveyModel Model);
    }
}
