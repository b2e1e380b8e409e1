/*
 * Exposes a creatable COM class whose members are all extern InternalCall stubs, so the runtime's
 * COM interop forwards each call to the registered object with this GUID and no logic runs in
 * managed code. By its signatures, it returns field types for system, folder, relationship and
 * class fields, and answers which roles and role domains link two survey object types.
 */
using System.Runtime.CompilerServices;


using System.Runtime.InteropServices;


using ESRI.ArcGIS.esriSystem;


using ESRI.ArcGIS.Geodatabase;


using ESRI.ArcGIS.Geometry;


using ESRI.ArcGIS.SystemUI;


namespace ESRI.ArcGIS.SurveyExt {
[ComImport, Guid("F9B52847-9B79-11D4-BA61-E2C023000000")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class SurveyDatabaseEnvironmentClass : SurveyDatabaseEnvironment, ISurveyDatabaseEnvironment, IConnectivityEnvironment {
/// <summary>
/// Name is marshaled as a BSTR in both directions, so the string the caller passes may be replaced
/// by the one the COM object writes back, while the field type arrives as the return value.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern esriFieldType RelFieldDesc([In] esriSurveyRelFieldID ID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name);


[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern esriFieldType SurveyClassFieldDesc([In] esriSurveyObjectType Type, [In] int ID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name);


[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern esriFieldType SurveyFieldDesc([In] esriSurveySystemFieldID ID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name);


[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern esriFieldType SurveyFolderFieldDesc([In] esriSurveyFolderSystemFieldID ID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name);


/// <summary>
/// FromType and ToType cross as plain enum values, and the int result comes straight from the COM
/// object.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern int NativeConnectability([In] esriSurveyObjectType FromType, [In] esriSurveyObjectType ToType);


[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
public virtual extern IRoleDomain CreateNativeRoleDomain([In] esriSurveyObjectType FromType, [In] esriSurveyObjectType ToType);
/// <summary>
/// ClonedRoleDomain is in/out, so the caller receives the clone through the reference, separately
/// from the bool return value.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern bool CreateCheckedRoleDomainClone([In, MarshalAs(UnmanagedType.Interface)] ISurveyClass FromClass, [In, MarshalAs(UnmanagedType.Interface)] ISurveyClass ToClass, [In, MarshalAs(UnmanagedType.Interface)] IRoleDomain RoleDomain, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IRoleDomain ClonedRoleDomain);


[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern bool IsValidNativeRole([In] int Role, [In] esriSurveyObjectType FromType, [In] esriSurveyObjectType ToType);
}
}
