/*
 * Declares an IUnknown-bound COM interface on a survey dataset extension. It creates a survey
 * dataset or opens one by name, and finds the survey dataset related to a feature class either as
 * an open object or as a dataset name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.SurveyExt
{
	[TypeLibType((short) 256), InterfaceType((short) 1), Guid("CCDC07D1-FD0D-11D3-BBE3-204C4F4F5020"), ComImport]
	public interface ISurveyDatasetExtension
	{
		/// <summary>
		/// Name and ConfigKeyword cross the boundary as BSTR strings; SpatialRef, Extent and
		/// SurveyFields cross as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISurveyDataset CreateSurveyDataset([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] ISpatialReference SpatialRef, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [In][MarshalAs(UnmanagedType.Interface)] IFields SurveyFields, [In][MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISurveyDataset OpenSurveyDataset([MarshalAs(UnmanagedType.BStr), In] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISurveyDataset FindRelatedSurveyDataset([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass);

		/// <summary>
		/// Works from an IDatasetName and returns one, so it needs no opened IFeatureClass, unlike
		/// FindRelatedSurveyDataset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDatasetName FindRelatedSurveyDatasetName([MarshalAs(UnmanagedType.Interface), In] IDatasetName FCName);
	}
}
