/*
 * Wraps a creatable COM class holding a survey dataset definition, with indexed getters and
 * setters for survey fields, survey class definitions and related feature class names, plus
 * read-only members of ISurveyDatasetDefEdit. Every member is an extern InternalCall stub, so the
 * values live in the COM object and are read or written through interop. Field scale settings
 * travel in pairs: SetSurveyFieldSR stores a scalar reference and a unit category UID for an
 * index, and GetSurveyFieldSR returns the UID while filling its ref argument with the scalar
 * reference. Assign takes another ISurveyDatasetDef as its source.
 */
using System.Runtime.CompilerServices;


using System.Runtime.InteropServices;


using ESRI.ArcGIS.esriSystem;


using ESRI.ArcGIS.Geodatabase;


using ESRI.ArcGIS.Geometry;


namespace ESRI.ArcGIS.SurveyExt {
[ComImport, Guid("F60860F5-5C43-11D4-BA2E-AC5866000000")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class SurveyDatasetDefClass : SurveyDatasetDef, ISurveyDatasetDef, ISurveyDatasetDefEdit {
/// <summary>
/// The Index-based get_ members pair with the set_ members further down on the same index, and the
/// COM object decides the valid range; the matching Count properties of ISurveyDatasetDefEdit are
/// the only size information shown here.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
public virtual extern IField get_SurveyField(int Index);
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
public virtual extern ISurveyClassDef get_SurveyClassDef(int Index);
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
public virtual extern IDatasetName get_RelatedFeatureClass(int Index);
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
public virtual extern UID GetSurveyFieldSR(int Index, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IScalarReference ScalarReference);
/// <summary>
/// The properties below are explicit interface implementations with getters only, so callers reach
/// them only through an ISurveyDatasetDefEdit reference, not through the class type.
/// </summary>
extern string ISurveyDatasetDefEdit.Name {
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.BStr)]
get;
}
extern int ISurveyDatasetDefEdit.SurveyModelCount {
[MethodImpl(MethodImplOptions.InternalCall)]
get;
}
/// <summary>
/// The indexer returns an ISurveyModel by position, with SurveyModelCount as the bound to iterate
/// against.
/// </summary>
extern ISurveyModel ISurveyDatasetDefEdit.this[int Index] {
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
get;
}
extern int ISurveyDatasetDefEdit.SurveyFieldCount {
[MethodImpl(MethodImplOptions.InternalCall)]
get;
}
extern IFields ISurveyDatasetDefEdit.SurveyFields {
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
get;
}
extern int ISurveyDatasetDefEdit.SurveyClassDefCount {
[MethodImpl(MethodImplOptions.InternalCall)]
get;
}
extern int ISurveyDatasetDefEdit.RelatedFeatureClassCount {
[MethodImpl(MethodImplOptions.InternalCall)]
get;
}
extern ISpatialReference ISurveyDatasetDefEdit.SpatialReference {
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
get;
}
extern IEnvelope ISurveyDatasetDefEdit.Extent {
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
get;
}
extern string ISurveyDatasetDefEdit.ConfigKeyword {
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.BStr)]
get;
}
/// <summary>
/// This explicit implementation is a separate member from the public GetSurveyFieldSR above; a
/// caller holding an ISurveyDatasetDefEdit reference goes through this one.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
extern UID ISurveyDatasetDefEdit.GetSurveyFieldSR(int Index, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IScalarReference ScalarReference);
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void set_SurveyField(int Index, [In, MarshalAs(UnmanagedType.Interface)] IField p1);
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void set_SurveyClassDef(int Index, [In, MarshalAs(UnmanagedType.Interface)] ISurveyClassDef p1);
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void set_RelatedFeatureClass(int Index, [In, MarshalAs(UnmanagedType.Interface)] IDatasetName p1);
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void SetSurveyFieldSR(int Index, [In, MarshalAs(UnmanagedType.Interface)] IScalarReference ScalarReference, [In, MarshalAs(UnmanagedType.Interface)] UID UOMCatID);
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ISurveyDatasetDef OtherDef);
}
}
