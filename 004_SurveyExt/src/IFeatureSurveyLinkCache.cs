/*
 * Declares a COM interface for a cache that returns a survey dataset per feature class, answers
 * link queries as IEnumLinkInfo enumerators and takes change notifications for survey points,
 * features and feature classes. Because it derives from IUnknown, the order of members fixes the
 * COM vtable slots, so reordering them breaks calls into the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("6AFD044A-947E-11D4-91F5-00508B48AE82")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IFeatureSurveyLinkCache
	{
		/// <summary>
		/// IndexerName makes this C# indexer appear to COM and reflection as the property
		/// LinkedSurveyDataset, indexed by a feature class.
		/// </summary>
		[IndexerName("LinkedSurveyDataset")]
		[DispId(1610678272)]
		ISurveyDataset this[[MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass]
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		void InitCache();

		void DisconnectCache();

		void PrepareCache([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In][MarshalAs(UnmanagedType.Interface)] ISpatialFilter pSpatialFilter);

		void RebuildCache([In][MarshalAs(UnmanagedType.Interface)] IEnvelope pEnvelope);

		/// <summary>
		/// The three GetLinks lookups differ only in their key: a feature, an integer survey point
		/// object ID, or a geometry.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumLinkInfo GetLinksByFeature([In][MarshalAs(UnmanagedType.Interface)] IFeature Feature);

		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumLinkInfo GetLinksBySurveyPoint([In] int SurveyPointOID);

		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumLinkInfo GetLinksByShape([In][MarshalAs(UnmanagedType.Interface)] IGeometry Shape);

		void OnSurveyPointDeleted([In] int lSurveyPointOID);

		void OnSurveyPointChanged([In][MarshalAs(UnmanagedType.Interface)] ISurveyObject pSurveyPoint);

		/// <summary>
		/// Takes a feature ID and an IInvalidArea along with the class, the same area type that
		/// UpdateLinkCache receives for a single feature.
		/// </summary>
		void OnFeatureClassDeleted([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In] int lFeatureID, [In][MarshalAs(UnmanagedType.Interface)] IInvalidArea pInvalidArea);

		[DispId(1610678283)]
		IIDSet IDSet
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		void UpdateLinkVisibility([In] int UniqueID, [In] bool vbVisible);

		void UpdateLinkCache([In][MarshalAs(UnmanagedType.Interface)] IFeature pFeature, [In][MarshalAs(UnmanagedType.Interface)] IInvalidArea pInvalidArea);

		void UpdateCacheSpatialRef([In][MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR);

		void DeleteSurveyClassLinks([In][MarshalAs(UnmanagedType.Interface)] ISurvey pSurvey);

		void DeleteLink([In] int lSurveyPointOID);
	}
}
