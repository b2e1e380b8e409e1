/*
 * Wraps a creatable COM workspace extension whose members are all extern InternalCall stubs.
 * ISurveyDatasetExtension creates, opens and looks up survey datasets, including finding the
 * survey dataset linked to a feature class or its dataset name. IWorkspaceExtension and
 * IWorkspaceExtensionControl supply the extension's name, GUID, private dataset names and data
 * dictionary table names, along with the Init and Shutdown hooks.
 */
using System.Runtime.CompilerServices;


using System.Runtime.InteropServices;


using ESRI.ArcGIS.esriSystem;


using ESRI.ArcGIS.Geodatabase;


using ESRI.ArcGIS.Geometry;


namespace ESRI.ArcGIS.SurveyExt {
[ComImport, Guid("E3865204-FC0E-11D3-BBE3-204C4F4F5020")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class SurveyDatasetExtensionClass : SurveyDatasetExtension, ISurveyDatasetExtension, IWorkspaceExtension, IWorkspaceExtensionControl {
/// <summary>
/// Name and ConfigKeyword are passed as BSTR strings; the spatial reference, extent and field set
/// go as COM interface pointers, and the new dataset comes back as an ISurveyDataset.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
public virtual extern ISurveyDataset CreateSurveyDataset([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference SpatialRef, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [In, MarshalAs(UnmanagedType.Interface)] IFields SurveyFields, [In, MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
public virtual extern ISurveyDataset OpenSurveyDataset([In, MarshalAs(UnmanagedType.BStr)] string Name);
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
public virtual extern ISurveyDataset FindRelatedSurveyDataset([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass);
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
public virtual extern IDatasetName FindRelatedSurveyDatasetName([In, MarshalAs(UnmanagedType.Interface)] IDatasetName FCName);
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.BStr)]
public virtual extern string get_Name();
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
public virtual extern UID get_GUID();
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
public virtual extern IEnumBSTR get_PrivateDatasetNames(esriDatasetType dtype);
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
public virtual extern IEnumBSTR get_DataDictionaryTableNames();
/// <summary>
/// Init receives the IWorkspaceHelper the extension works with, and Shutdown takes no arguments and
/// ends that link.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceHelper pWorkspaceHelper);
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void Shutdown();
}
}
